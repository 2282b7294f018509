using System;
using System.Collections.Generic;
using System.Linq;

namespace ComparaisonDSN
{
    /// <summary>
    /// Occurrence d'un bloc appariée entre les deux fichiers
    /// </summary>
    public class ComparaisonBloc
    {
        #region Variables

        /// <summary>
        /// Occurrence du fichier 1, null si le fichier 1 ne la contient pas
        /// </summary>
        protected BlocDsn FBloc1;

        /// <summary>
        /// Occurrence du fichier 2, null si le fichier 2 ne la contient pas
        /// </summary>
        protected BlocDsn FBloc2;
        #endregion Variables

        #region Constructeur

        /// <summary>
        /// Constructeur de la class ComparaisonBloc
        /// </summary>
        public ComparaisonBloc(BlocDsn aBloc1, BlocDsn aBloc2)
        {
            FBloc1 = aBloc1;
            FBloc2 = aBloc2;
        }
        #endregion Constructeur

        #region Propriétés

        /// <summary>
        /// Code du bloc
        /// </summary>
        public String CodeDsn
        {
            get { return (FBloc1 ?? FBloc2).Code; }
        }
        #endregion Propriétés

        #region Méthodes

        /// <summary>
        /// Valeur d'une rubrique dans une occurrence, null si l'occurrence ou la rubrique manque
        /// </summary>
        private static String Valeur(BlocDsn aBloc, String aCode)
        {
            return aBloc == null ? null : aBloc.GetValue(aCode);
        }

        /// <summary>
        /// Valeur d'une rubrique du bloc, du fichier 1 sinon du fichier 2
        /// </summary>
        protected String Valeur(String aCode)
        {
            return Valeur(FBloc1, aCode) ?? Valeur(FBloc2, aCode) ?? "";
        }

        /// <summary>
        /// Liste des rubriques du bloc trouvées dans l'un ou l'autre des fichiers, avec leurs deux valeurs
        /// </summary>
        public List<Difference> GetList()
        {
            SortedSet<String> codes = new SortedSet<String>(StringComparer.Ordinal);
            if (FBloc1 != null)
                codes.UnionWith(FBloc1.Rubriques.Keys);
            if (FBloc2 != null)
                codes.UnionWith(FBloc2.Rubriques.Keys);

            return codes.Select(x => new Difference(x, Valeur(FBloc1, x), Valeur(FBloc2, x))).ToList();
        }
        #endregion Méthodes
    }
}
