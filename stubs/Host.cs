// Stand-in of the screen host's runtime, the program's start: it loads a treatment by its class name from
// ClassTraitementsEcran.dll beside it, hands it the variables of the command line and prints the results.
using System;
using System.Collections.Generic;
using System.Reflection;
using InterfacesTraitements;
using Prosyst.Ihmp.Data;

namespace Prosyst.Ihmp.Runtime
{
    public static class Host
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Host.exe <treatment> [DEBUG] name=value ... / name=value ...");
                return 1;
            }
            Type type = Assembly.Load("ClassTraitementsEcran").GetType("ClassTraitementsEcran." + args[0], true);
            object traitement = Activator.CreateInstance(type);

            var messages = new List<string>();
            var Params = new List<ClassArgumentsTraitement>();
            var Resultats = new List<ClassArgumentsTraitement>();
            var liste = Params;
            int debut = 1;
            if (args.Length > 1 && args[1] == "DEBUG")
            {
                messages.Add("DEBUG");
                debut = 2;
            }
            for (int i = debut; i < args.Length; i++)
            {
                int egal = args[i].IndexOf('=');
                if (args[i] == "/")
                    liste = Resultats;
                else if (egal < 0)
                    liste.Add(new VariableDC { Name = args[i] });
                else
                    liste.Add(new VariableDC { Name = args[i].Substring(0, egal), Value = args[i].Substring(egal + 1) });
            }

            int code = traitement is ClassITraitementsClick click
                ? click.fTraitementClick(null, Params, Resultats, messages)
                : ((ClassTraitementEcran)traitement).fTraitementOn(Params, Resultats, messages);

            Console.WriteLine("return " + code);
            foreach (VariableDC variable in Resultats)
                Console.WriteLine(variable.Name + "=" + variable.Value);
            return 0;
        }
    }
}
