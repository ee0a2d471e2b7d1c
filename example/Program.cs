using System;
using System.Globalization;
using ResourceLibrary.Resources;

// Prints the text of each name given: example [--culture NAME] NAME...
int first = 0;
if (args.Length > 1 && args[0] == "--culture") {
    ResDictionaryText.Culture = new CultureInfo(args[1]);
    first = 2;
}
for (int i = first; i < args.Length; i++) {
    string text = ResDictionaryText.ResourceManager.GetString(args[i], ResDictionaryText.Culture);
    Console.WriteLine(text == null ? $"{args[i]}: no text" : $"{args[i]}: {text}");
}
