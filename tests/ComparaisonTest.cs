/*
 * Checks, on two example files found beside the test assembly, how the comparison pairs blocks
 * between the files and how the help gives labels. Both tests read their data from there, and the
 * window tests reuse Exemple for their paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ComparaisonDSN;
using Xunit;

namespace ComparaisonFichierDSn.Tests
{
    /// <summary>
    /// Règles d'appariement des blocs entre les deux fichiers
    /// </summary>
    public class ComparaisonTest
    {
        /// <summary>
        /// Builds the path under the application base directory, in an exemples folder;
        /// FenetrePrincipaleTest uses it too.
        /// </summary>
        public static String Exemple(String aNom)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "exemples", aNom);
        }

        [Fact]
        public void Appariement_ParCle_ParRang_Et_Sous78()
        {
            // One comparison of the two files feeds every assertion below.
            Globale comparaison = new FonctionComparaisonDsn().ComparaisonDsn(Exemple("Dsn1.txt"), Exemple("Dsn2.txt"));

            // Salariés appariés par 30.001 : celui d'un seul fichier est comparé à des valeurs vides.
            List<Salarie> salaries = comparaison.GetSalaries();
            Assert.Equal(new[] { "DUPONT", "MARTIN", "BERNARD" }, salaries.Select(x => x.GetValue("S21.G00.30.003")));
            // The second employee is only in file 1, so every line differs and its file 2 value is
            // empty.
            Assert.All(salaries[1].GetList(), x => Assert.True(x.IsDifferent() && x.Valeur2() == ""));
            // The third employee is only in file 2, so its first 78 block has empty file 1 values.
            Assert.All(salaries[2].GetListCotisation78()[0].GetList(), x => Assert.Equal("", x.Valeur1()));

            // Bloc d'un seul fichier, bloc répété, cotisations agrégées appariées par 001 et 002.
            List<VersementPrevoyance> adhesions = comparaison.GetListVersementPrevoyance("S21.G00.15");
            Assert.Equal(new[] { "CONTRAT-A", "CONTRAT-B" }, adhesions.Select(x => x.Valeur001));
            Assert.All(adhesions[1].GetList(), x => Assert.True(x.IsDifferent() && x.Valeur2() == ""));
            // The employee's two 51 blocks are paired with no difference.
            Assert.Equal(2, salaries[0].GetListRemuneration51().Count);
            Assert.DoesNotContain(salaries[0].GetListRemuneration51().SelectMany(x => x.GetList()), x => x.IsDifferent());
            // Only the first of the two 23 blocks holds a difference.
            Assert.Equal(new[] { true, false }, comparaison.GetListVersement23("S21.G00.23").Select(x => x.GetList().Any(d => d.IsDifferent())));

            // 79 et 81 portent le 78.001 du bloc 78 qu'ils suivent.
            Assert.Equal("03", salaries[0].GetListCotisation79()[0].Valeur002);
            Assert.Equal("02", salaries[0].GetListCotisation81()[0].Valeur002);

            // A code with no block gives null, not an empty list.
            Assert.Null(comparaison.GetList("S21.G00.99"));
        }

        [Fact]
        public void Libelle_CodeInconnu_Vide()
        {
            LireAideDs aide = new LireAideDs();
            aide.LoadXmlFile();
            // An unknown code gives an empty label rather than null.
            Assert.Equal("", aide.LibelleElementDsn("S21.G00.99"));
        }
    }
}
