/*
 * Provides a screen processing whose entry point reports success without reading or changing any
 * argument, and whose Results accessor returns null.
 */
using System.Collections.Generic;
using InterfacesTraitements;
using System.Windows.Forms;

namespace ClassTraitementsEcran
{
    public class ClassEcritureVariables : ClassTraitementEcran
    {
        #region ITraitementsEcran Membres
       /// <summary>
       /// Returns 0 whatever the lists contain, and returns 0 even when they are null, since none
       /// is dereferenced.
       /// </summary>
       public int fTraitementOn( List<ClassArgumentsTraitement> Params, List<ClassArgumentsTraitement> Resultats, List<string> ErrorMessages)
        {
            return 0;
        }

        public List<ClassArgumentsTraitement> Results()
        {
            return null;
        }
        #endregion
    }
}
