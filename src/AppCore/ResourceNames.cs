// The connection editor reads the resources under the short name cg.
global using cg = AppCore.Resources;
