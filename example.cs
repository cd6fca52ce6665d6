#:project src/JScript.csproj
// Throws IndexOutOfRangeException when run with no argument.
System.Console.WriteLine(JScript.env(args[0]));
