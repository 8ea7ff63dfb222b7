// Stand-in of the screen host's plug-in contract: the members that the treatments call, nothing more.
using System.Collections.Generic;

namespace InterfacesTraitements
{
    /// <summary>A variable handed to a treatment, read and written through its Value.</summary>
    public class ClassArgumentsTraitement
    {
        public string Value { get; set; }
    }

    /// <summary>A treatment that the host runs on a button click.</summary>
    public interface ClassITraitementsClick
    {
        int fTraitementClick(object sender, List<ClassArgumentsTraitement> Params, List<ClassArgumentsTraitement> Resultats, List<string> ErrorMessages);
        List<ClassArgumentsTraitement> Results();
    }

    /// <summary>A treatment that the host runs when a screen opens.</summary>
    public interface ClassTraitementEcran
    {
        int fTraitementOn(List<ClassArgumentsTraitement> Params, List<ClassArgumentsTraitement> Resultats, List<string> ErrorMessages);
        List<ClassArgumentsTraitement> Results();
    }
}
