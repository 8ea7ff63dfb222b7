/*
 * Copies values one to one from a parameter list into a result list of the same length, so that
 * Resultats[x] receives Params[x].Value. Returns 0 when the lengths match and -1 otherwise or on
 * any exception. A "DEBUG" entry in ErrorMessages turns on a message box for each write and for
 * exceptions.
 */
using System;
using System.Collections.Generic;
using InterfacesTraitements;
using System.Windows.Forms;
using Prosyst.Ihmp.Data;
using Prosyst.Ihmp.Runtime;

namespace ClassTraitementsEcran
{
    public class ClassEcritureVariablesNVersM: ClassITraitementsClick
    {
        /// <summary>
        /// Because the flag is a field, it keeps its value between calls, so an empty ErrorMessages
        /// list leaves the previous call's setting in place.
        /// </summary>
        private bool _ModeDebug = false;

        #region ITraitementsClick Membres
        public int fTraitementClick(object sender, List<ClassArgumentsTraitement> Params, List<ClassArgumentsTraitement> Resultats, List<String> ErrorMessages)
        {
           

            try
            {
                //Récup mode debug
                for (int i = 0; i < ErrorMessages.Count; i++)
                {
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
                if (Params.Count == Resultats.Count)
                {
                    //Ecriture de la valeur intiale
                    for (int x = 0; x < Params.Count; x++)
                    {
                        // Null parameter values are skipped, so the matching result keeps its
                        // current value.
                        if (Params[x].Value != null)
                        {
                            // The debug message casts both arguments to VariableDC to show their
                            // names; if either one is not a VariableDC, the cast throws and the
                            // catch block returns -1 before the value is written.
                            if (_ModeDebug)
                                MessageBox.Show("Ecriture de la variable " + ((VariableDC)Params[x]).Name + "( value : " + Params[x].Value + ") dans " + ((VariableDC)Resultats[x]).Name);

                            Resultats[x].Value = Params[x].Value;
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
                    MessageBox.Show("PB : " + e.Message);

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
