/// <summary>The licence edition the program runs under.</summary>
internal enum LicenseMode { Free, Licensed }
