/*
 * Prints the SVG of the icon named in the first argument, with an optional style given second.
 */
using ALBELOR.Res;

System.Console.WriteLine(args.Length > 1 ? IconsFA.GetSVG(args[0], args[1]) : IconsFA.GetSVG(args[0]));
