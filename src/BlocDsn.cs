using System;
using System.Collections.Generic;
using System.Linq;

namespace ComparaisonDSN
{
    /// <summary>
    /// Occurrence d'un bloc dans un fichier DSN : son code et ses rubriques
    /// </summary>
    public class BlocDsn
    {
        #region Variables

        /// <summary>
        /// Code du bloc, par exemple S21.G00.30
        /// </summary>
        public String Code;

        /// <summary>
        /// Valeurs des rubriques du bloc, par code de rubrique
        /// </summary>
        public SortedDictionary<String, String> Rubriques = new SortedDictionary<String, String>(StringComparer.Ordinal);

        /// <summary>
        /// Pour un salarié (S21.G00.30), les blocs qui le suivent jusqu'au salarié suivant
        /// </summary>
        public List<BlocDsn> Suite = new List<BlocDsn>();

        /// <summary>
        /// Pour un bloc S21.G00.79 ou S21.G00.81, le S21.G00.78.001 du bloc 78 qu'il suit
        /// </summary>
        public String Code78 = "";
        #endregion Variables

        #region Méthodes

        /// <summary>
        /// Valeur d'une rubrique du bloc
        /// </summary>
        /// <param name="aCode">Code de la rubrique</param>
        /// <returns>La valeur, null si le bloc ne contient pas la rubrique</returns>
        public String GetValue(String aCode)
        {
            String valeur;
            return Rubriques.TryGetValue(aCode, out valeur) ? valeur : null;
        }

        /// <summary>
        /// Apparie les occurrences d'un bloc des deux fichiers qui ont la même clé. Une occurrence
        /// d'un seul fichier est appariée à null.
        /// </summary>
        /// <param name="aBlocs1">Blocs du fichier 1</param>
        /// <param name="aBlocs2">Blocs du fichier 2</param>
        /// <param name="aCode">Code du bloc à apparier</param>
        /// <param name="aCle">Clé d'une occurrence, selon le bloc et son rang</param>
        /// <param name="aCreer">Création de la paire</param>
        public static List<T> Apparier<T>(List<BlocDsn> aBlocs1, List<BlocDsn> aBlocs2, String aCode,
                                          Func<BlocDsn, int, String> aCle, Func<BlocDsn, BlocDsn, T> aCreer)
        {
            List<BlocDsn> blocs1 = aBlocs1.FindAll(x => x.Code == aCode);
            List<BlocDsn> blocs2 = aBlocs2.FindAll(x => x.Code == aCode);
            // Une clé du fichier 2 déjà appariée est remplacée par null pour ne servir qu'une fois.
            List<String> cles2 = blocs2.Select((x, i) => aCle(x, i) ?? "").ToList();
            List<T> liste = new List<T>();

            for (int i = 0; i < blocs1.Count; i++)
            {
                int j = cles2.IndexOf(aCle(blocs1[i], i) ?? "");
                if (j >= 0)
                    cles2[j] = null;
                liste.Add(aCreer(blocs1[i], j >= 0 ? blocs2[j] : null));
            }

            for (int j = 0; j < blocs2.Count; j++)
                if (cles2[j] != null)
                    liste.Add(aCreer(null, blocs2[j]));

            return liste;
        }
        #endregion Méthodes
    }
}
