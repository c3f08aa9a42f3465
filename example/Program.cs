// Example: dotnet run --project example -- FILE [KEY VALUE]
// Saves KEY=VALUE into FILE when given, then prints each setting of FILE.
using System;
using System.Reflection;
using AppConfig.OneClickHelp;

string fileName = args[0];
if (args.Length == 3)
{
    new ApplicationConfig(fileName).Save(args[1], args[2]);
}

ApplicationConfig config = new ApplicationConfig(fileName);
foreach (PropertyInfo property in typeof(ApplicationConfig).GetProperties())
{
    Console.WriteLine(property.Name + "=" + property.GetValue(config));
}
