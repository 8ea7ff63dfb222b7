/*
 * Runs treatments of the ClassTraitementsEcran assembly the way the host does. Each test creates a
 * treatment by its class name through reflection and builds parameter and result lists of
 * VariableDC from plain strings. It then calls the click or screen-open entry point and checks the
 * returned code and the values left in the result list. That list is passed in and read back, so
 * the tests see what the treatment wrote in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InterfacesTraitements;
using Prosyst.Ihmp.Data;
using Xunit;

namespace ClassTraitementsEcran.Tests
{
    public class TraitementsTests
    {
        // Created as the host creates a treatment: by its class name in the ClassTraitementsEcran assembly.
        static T Charger<T>(string nom) =>
            (T)Activator.CreateInstance(typeof(ClassEcritureVariables).Assembly.GetType("ClassTraitementsEcran." + nom, true));

        /// <summary>
        /// Variables are named v0, v1 and so on by position, and a null string gives a variable
        /// whose Value is null, so tests can feed null inputs.
        /// </summary>
        static List<ClassArgumentsTraitement> Variables(params string[] valeurs) =>
            valeurs.Select((v, i) => (ClassArgumentsTraitement)new VariableDC { Name = "v" + i, Value = v }).ToList();

        static string[] Valeurs(List<ClassArgumentsTraitement> variables) => variables.Select(v => v.Value).ToArray();

        /// <summary>
        /// Each call gets a fresh instance and a throwaway message list, so these tests never check
        /// messages from click treatments.
        /// </summary>
        static int Clic(string nom, List<ClassArgumentsTraitement> Params, List<ClassArgumentsTraitement> Resultats) =>
            Charger<ClassITraitementsClick>(nom).fTraitementClick(null, Params, Resultats, new List<string>());

        [Fact]
        public void EcritureNVersM_CopieChaqueParametreDansSonResultat_SautantLesNuls()
        {
            var resultats = Variables("1", "2");
            // The null second parameter leaves "2" in the second result while the first becomes
            // "5".
            Assert.Equal(0, Clic("ClassEcritureVariablesNVersM", Variables("5", null), resultats));
            Assert.Equal(new[] { "5", "2" }, Valeurs(resultats));
        }

        [Fact]
        public void EcritureNVersM_TaillesDifferentes_RendMoinsUnSansRienEcrire()
        {
            var resultats = Variables("1");
            Assert.Equal(-1, Clic("ClassEcritureVariablesNVersM", Variables("5", "6"), resultats));
            Assert.Equal(new[] { "1" }, Valeurs(resultats));
        }

        [Fact]
        public void CompareVarIOBool_EcritLeXorDeChaquePaire()
        {
            var resultats = Variables(null, null);
            // Four parameters for two results pair index i with i+2: 12 xor 10 = 6 and 7 xor 7 =
            // 0.
            Assert.Equal(0, Clic("ClassCompareVarIOBool", Variables("12", "7", "10", "7"), resultats));
            Assert.Equal(new[] { "6", "0" }, Valeurs(resultats));
        }

        [Fact]
        public void CompareVarIOBool_ValeurInitialeNulle_LaisseSonResultat()
        {
            var resultats = Variables("9", null);
            // The pair (null, "abc") returns no error and leaves "9", while ("3", "1") gives 3 xor
            // 1 = 2.
            Assert.Equal(0, Clic("ClassCompareVarIOBool", Variables(null, "3", "abc", "1"), resultats));
            Assert.Equal(new[] { "9", "2" }, Valeurs(resultats));
        }

        [Fact]
        public void CompareVarIOBool_TaillesAutresQueNEt2N_RendMoinsUn()
        {
            var resultats = Variables("9");
            // Three parameters for one result are neither N nor 2N, so the call returns -1 before
            // writing.
            Assert.Equal(-1, Clic("ClassCompareVarIOBool", Variables("1", "2", "3"), resultats));
            Assert.Equal(new[] { "9" }, Valeurs(resultats));
        }

        [Fact]
        public void CompareVarIOBool_ValeurNonEntiere_RendMoinsUnEtGardeLesPairesPrecedentes()
        {
            var resultats = Variables(null, "9");
            // The pair (12, 10) has already written 6 when (1, "x") fails, so the call returns -1
            // without undoing that write, and "9" stays.
            Assert.Equal(-1, Clic("ClassCompareVarIOBool", Variables("12", "1", "10", "x"), resultats));
            Assert.Equal(new[] { "6", "9" }, Valeurs(resultats));
        }

        [Fact]
        public void EcritureVariables_RendZeroSansToucherAuxVariables()
        {
            var resultats = Variables("2");
            var messages = new List<string>();
            // This treatment is loaded through the screen-open interface, and the test expects 0,
            // no change to the results and no message.
            Assert.Equal(0, Charger<ClassTraitementEcran>("ClassEcritureVariables").fTraitementOn(Variables("1"), resultats, messages));
            Assert.Equal(new[] { "2" }, Valeurs(resultats));
            Assert.Empty(messages);
        }
    }
}
