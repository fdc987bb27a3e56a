// Prints the main window's toolbar labels, optionally in the culture named by the first argument.
using System;
using System.Globalization;
using HandBrakeWPF.Properties;

// Without an argument, Culture stays null and lookups follow the thread's current UI culture.
if (args.Length > 0)
{
    ResourcesUI.Culture = new CultureInfo(args[0]);
}

Console.WriteLine(ResourcesUI.MainView_SourceOpen);
Console.WriteLine(ResourcesUI.MainView_StartEncode);
Console.WriteLine(ResourcesUI.MainView_AddToQueue);
Console.WriteLine(ResourcesUI.MainView_ShowQueue);
Console.WriteLine(ResourcesUI.MainView_Preview);
Console.WriteLine(ResourcesUI.MainView_ActivityLog);
