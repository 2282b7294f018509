using System;

namespace ComparaisonDSN
{
    /// <summary>
    /// Valeur d'une rubrique dans les deux fichiers
    /// </summary>
    public class Difference
    {
        #region Variables

        /// <summary>
        /// Code de la rubrique, par exemple S21.G00.06.003
        /// </summary>
        public String CodeDsn;

        /// <summary>
        /// Valeur dans le fichier 1, null si le fichier ne la contient pas
        /// </summary>
        private String FValeur1;

        /// <summary>
        /// Valeur dans le fichier 2, null si le fichier ne la contient pas
        /// </summary>
        private String FValeur2;
        #endregion Variables

        #region Constructeur

        /// <summary>
        /// Constructeur de la class Difference
        /// </summary>
        public Difference(String aCodeDsn, String aValeur1, String aValeur2)
        {
            CodeDsn = aCodeDsn;
            FValeur1 = aValeur1;
            FValeur2 = aValeur2;
        }
        #endregion Constructeur

        #region Méthodes

        /// <summary>
        /// Valeur dans le fichier 1, vide si le fichier ne la contient pas
        /// </summary>
        public String Valeur1()
        {
            return FValeur1 ?? "";
        }

        /// <summary>
        /// Valeur dans le fichier 2, vide si le fichier ne la contient pas
        /// </summary>
        public String Valeur2()
        {
            return FValeur2 ?? "";
        }

        /// <summary>
        /// Vrai si la rubrique diffère entre les deux fichiers ou ne figure que dans l'un
        /// </summary>
        public Boolean IsDifferent()
        {
            return FValeur1 != FValeur2;
        }
        #endregion Méthodes
    }
}
