/*
 * Computes, for each result slot, the bitwise XOR of an initial integer and a comparison integer,
 * both taken from one parameter list split into two equal halves. The first half of Params holds
 * the initial values and the second half the matching comparison values, so Params must be exactly
 * twice the size of Resultats. Returns 0 on success and -1 on a size mismatch, unparsable input or
 * any exception; a "DEBUG" entry in ErrorMessages turns on a message box for exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InterfacesTraitements;
using System.Windows.Forms;
using Prosyst.Ihmp.Data;

namespace ClassTraitementsEcran
{
    class ClassCompareVarIOBool : ClassITraitementsClick
    {

        #region ITraitementsClick Membres
        /// <summary>
        /// Example with two results: Params holding "5","1","3","1" pairs 5 with 3 and 1 with 1,
        /// which writes "6" (101 XOR 011 = 110) and "0".
        /// </summary>
        public int fTraitementClick(object sender, List<ClassArgumentsTraitement> Params, List<ClassArgumentsTraitement> Resultats, List<String> ErrorMessages)
        {
            int valeurXOR = 0;
            int valeurInitiale = 0, valeurComparaison = 0;
            bool _ModeDebug = false;

            try
            {
                //Récup mode debug
                for (int i = 0; i < ErrorMessages.Count; i++)
                {
                    // The scan stops at the first "DEBUG" entry, and ErrorMessages is only read,
                    // never written.
                    if (ErrorMessages[i] == "DEBUG")
                    {
                        _ModeDebug = true;
                        break;
                    }
                    else
                    {
                        _ModeDebug = false;
                    }
                }

                //Check Intégrité
                if (Params.Count == 2 * Resultats.Count)
                {
                    //Ecriture de la valeur intiale
                    for (int x = 0; x < Resultats.Count; x++)
                    {
                        // A null initial value skips this slot and leaves Resultats[x] unchanged.
                        if (Params[x].Value != null)
                        {

                            // Any failed parse, including a null comparison value, returns -1 at
                            // once, and results already written for earlier slots are kept.
                            if (int.TryParse(Params[x].Value, out valeurInitiale) && int.TryParse(Params[x + Resultats.Count].Value, out valeurComparaison))
                            {
                                valeurXOR = valeurComparaison ^ valeurInitiale;

                                Resultats[x].Value = valeurXOR.ToString();
                            }
                            else { return -1; }  // Nombre Erroné
                        }
                    }
                    return 0; //OK bits utilisés
                }
                else
                {
                    return -1; //Arguments Param et Result On des Tailles Differentes
                }

            }
            catch (Exception e)
            {
                if (_ModeDebug)
                    MessageBox.Show("PB ClassCompareVarIOBool : " + e.Message);

                return -1;
            }
        }




        public List<ClassArgumentsTraitement> Results()
        {
            return null;
        }
        #endregion

       
    }
}
