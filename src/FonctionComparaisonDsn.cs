using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ComparaisonDSN
{
    /// <summary>
    /// Lecture et comparaison de deux fichiers DSN
    /// </summary>
    public class FonctionComparaisonDsn
    {
        #region Méthodes

        /// <summary>
        /// Compare deux fichiers DSN
        /// </summary>
        /// <param name="aFichier1">Nom du fichier 1</param>
        /// <param name="aFichier2">Nom du fichier 2</param>
        public Globale ComparaisonDsn(String aFichier1, String aFichier2)
        {
            return new Globale(LireFichier(aFichier1), LireFichier(aFichier2));
        }

        /// <summary>
        /// Lit les blocs d'un fichier DSN, une rubrique par ligne : S21.G00.30.001,'valeur'
        /// </summary>
        /// <param name="aFichier">Nom du fichier</param>
        /// <returns>Les blocs du fichier ; ceux d'un salarié sont rangés dans la suite de son S21.G00.30</returns>
        private List<BlocDsn> LireFichier(String aFichier)
        {
            List<BlocDsn> blocs = new List<BlocDsn>();
            BlocDsn bloc = null;
            BlocDsn salarie = null;
            String code78 = "";
            String codePrecedent = "";

            foreach (String ligne in File.ReadAllLines(aFichier, Encoding.GetEncoding("ISO-8859-1")))
            {
                int virgule = ligne.IndexOf(',');
                if (virgule < 10)
                    continue;

                String code = ligne.Substring(0, virgule);
                int debut = ligne.IndexOf('\'', virgule);
                int fin = ligne.LastIndexOf('\'');
                String valeur = fin > debut ? ligne.Substring(debut + 1, fin - debut - 1) : "";

                // Un bloc commence quand le code du bloc change ou quand le numéro de rubrique
                // ne croît plus : c'est alors une nouvelle occurrence du même bloc.
                String codeBloc = code.Substring(0, 10);
                if ((bloc == null) || (bloc.Code != codeBloc) || (String.CompareOrdinal(code, codePrecedent) <= 0))
                {
                    bloc = new BlocDsn();
                    bloc.Code = codeBloc;
                    if (codeBloc == "S21.G00.30")
                    {
                        salarie = bloc;
                        code78 = "";
                        blocs.Add(bloc);
                    }
                    else if (salarie != null)
                        salarie.Suite.Add(bloc);
                    else
                        blocs.Add(bloc);

                    if ((codeBloc == "S21.G00.79") || (codeBloc == "S21.G00.81"))
                        bloc.Code78 = code78;
                }

                bloc.Rubriques[code] = valeur;
                if (code == "S21.G00.78.001")
                    code78 = valeur;
                codePrecedent = code;
            }
            return blocs;
        }
        #endregion Méthodes
    }
}
