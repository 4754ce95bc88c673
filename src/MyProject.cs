// The GUI's My module is the one of the task program: its forms, computer and application.
global using MyProject = Accounts.MyProviders;
