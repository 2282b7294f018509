using System;
using System.Collections.Generic;

namespace ComparaisonDSN
{
    /// <summary>
    /// Comparaison de deux fichiers DSN
    /// </summary>
    public class Globale
    {
        #region Variables

        /// <summary>
        /// Blocs du fichier 1, les blocs d'un salarié étant rangés sous son S21.G00.30
        /// </summary>
        private List<BlocDsn> FBlocs1;

        /// <summary>
        /// Blocs du fichier 2, les blocs d'un salarié étant rangés sous son S21.G00.30
        /// </summary>
        private List<BlocDsn> FBlocs2;

        /// <summary>
        /// Salariés appariés par leur S21.G00.30.001
        /// </summary>
        private List<Salarie> FSalaries;
        #endregion Variables

        #region Constructeur

        /// <summary>
        /// Constructeur de la class Globale
        /// </summary>
        public Globale(List<BlocDsn> aBlocs1, List<BlocDsn> aBlocs2)
        {
            FBlocs1 = aBlocs1;
            FBlocs2 = aBlocs2;
            FSalaries = BlocDsn.Apparier(FBlocs1, FBlocs2, "S21.G00.30", (x, i) => x.GetValue("S21.G00.30.001"),
                                         (x, y) => new Salarie(x, y));
        }
        #endregion Constructeur

        #region Méthodes

        /// <summary>
        /// Différences de la société (S21.G00.06) ou de l'établissement (S21.G00.11)
        /// </summary>
        /// <param name="aCode">Code du bloc</param>
        /// <returns>La liste des rubriques, null si aucun des fichiers ne contient le bloc</returns>
        public List<Difference> GetList(String aCode)
        {
            BlocDsn bloc1 = FBlocs1.Find(x => x.Code == aCode);
            BlocDsn bloc2 = FBlocs2.Find(x => x.Code == aCode);
            if ((bloc1 == null) && (bloc2 == null))
                return null;
            return new ComparaisonBloc(bloc1, bloc2).GetList();
        }

        /// <summary>
        /// Adhésions prévoyance (S21.G00.15), versements (S21.G00.20) ou bordereaux (S21.G00.22)
        /// </summary>
        /// <param name="aCode">Code du bloc</param>
        public List<VersementPrevoyance> GetListVersementPrevoyance(String aCode)
        {
            return BlocDsn.Apparier(FBlocs1, FBlocs2, aCode, (x, i) => x.GetValue(aCode + ".001"),
                                    (x, y) => new VersementPrevoyance(x, y));
        }

        /// <summary>
        /// Cotisations agrégées (S21.G00.23)
        /// </summary>
        /// <param name="aCode">Code du bloc</param>
        public List<Versement23> GetListVersement23(String aCode)
        {
            return BlocDsn.Apparier(FBlocs1, FBlocs2, aCode, (x, i) => x.GetValue(aCode + ".001") + " - " + x.GetValue(aCode + ".002"),
                                    (x, y) => new Versement23(x, y));
        }

        /// <summary>
        /// Liste des salariés des deux fichiers
        /// </summary>
        public List<Salarie> GetSalaries()
        {
            return FSalaries;
        }
        #endregion Méthodes
    }
}
