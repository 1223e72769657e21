/*
 * Prints each command-line argument with its resource text, or a notice when no resource has that
 * name.
 */
using System;
using System.Globalization;
using System.Linq;
using Perforce.P4VS_StartPage;

var keys = args.ToList();
var option = keys.IndexOf("--culture");
if (option >= 0 && option + 1 < keys.Count)
{
    Resources.Culture = new CultureInfo(keys[option + 1]);
    // Removing the option and its value keeps them from being looked up as keys.
    keys.RemoveRange(option, 2);
}

foreach (var key in keys)
{
    var text = Resources.ResourceManager.GetString(key, Resources.Culture);
    Console.WriteLine(key + ": " + (text ?? "no such resource"));
}
