namespace Welbetor.IA.iPCS.CENTUMVP.ENG.TestFunc.UacsSimGuiResource.Example {
    using System;
    using System.Globalization;
    
    /// <summary>
    /// Prints a handful of the tool's texts through the properties of Resource. The first
    /// argument, when given, is a culture name such as ja or fr that Resource.Culture is set to;
    /// without it, the thread's CurrentUICulture decides.
    /// </summary>
    internal static class Program {
        
        private static void Main(string[] args) {
            if (args.Length > 0) {
                Resource.Culture = new CultureInfo(args[0]);
            }
            Console.WriteLine(Resource.TITLE);
            Console.WriteLine(Resource.MENU_FILE + " > " + Resource.MENU_FILE_END);
            Console.WriteLine(Resource.MENU_HELP + " > " + Resource.MENU_HELP_MANUAL + " | " + Resource.MENU_HELP_ENGGUID + " | " + Resource.MENU_HELP_VERSION);
            Console.WriteLine(Resource.UACS_STATUS_RUN);
            Console.WriteLine(Resource.MESSAGE_CONFIRM_END);
        }
    }
}
