using System;
using System.Collections.Generic;

namespace ComparaisonDSN
{
    /// <summary>
    /// Salarié (S21.G00.30) apparié entre les deux fichiers par son S21.G00.30.001, avec les blocs qui le suivent
    /// </summary>
    public class Salarie : ComparaisonBloc
    {
        #region Constructeur

        /// <summary>
        /// Constructeur de la class Salarie
        /// </summary>
        public Salarie(BlocDsn aBloc1, BlocDsn aBloc2) : base(aBloc1, aBloc2)
        {
        }
        #endregion Constructeur

        #region Propriétés

        /// <summary>
        /// Numéro d'inscription au répertoire (S21.G00.30.001) qui identifie le salarié
        /// </summary>
        public String Valeur001
        {
            get { return Valeur("S21.G00.30.001"); }
        }
        #endregion Propriétés

        #region Méthodes

        /// <summary>
        /// Valeur d'une rubrique du bloc S21.G00.30, du fichier 1 sinon du fichier 2
        /// </summary>
        /// <param name="aCode">Code de la rubrique</param>
        public String GetValue(String aCode)
        {
            return Valeur(aCode);
        }

        /// <summary>
        /// Apparie par leur rang les blocs d'un code qui suivent le salarié dans chaque fichier
        /// </summary>
        /// <param name="aCode">Code du bloc</param>
        private List<CompositionSalarie> GetListComposition(String aCode)
        {
            return BlocDsn.Apparier(FBloc1 == null ? new List<BlocDsn>() : FBloc1.Suite,
                                    FBloc2 == null ? new List<BlocDsn>() : FBloc2.Suite,
                                    aCode, (x, i) => i.ToString(), (x, y) => new CompositionSalarie(x, y));
        }

        /// <summary>Pénibilité (S21.G00.34)</summary>
        public List<CompositionSalarie> GetListPenibilite() { return GetListComposition("S21.G00.34"); }

        /// <summary>Contrat de travail (S21.G00.40)</summary>
        public List<CompositionSalarie> GetListContratDeTravail() { return GetListComposition("S21.G00.40"); }

        /// <summary>Versement (S21.G00.50)</summary>
        public List<CompositionSalarie> GetListRemuneration50() { return GetListComposition("S21.G00.50"); }

        /// <summary>Rémunération (S21.G00.51)</summary>
        public List<CompositionSalarie> GetListRemuneration51() { return GetListComposition("S21.G00.51"); }

        /// <summary>Prime, gratification et indemnité (S21.G00.52)</summary>
        public List<CompositionSalarie> GetListRemuneration52() { return GetListComposition("S21.G00.52"); }

        /// <summary>Activité (S21.G00.53)</summary>
        public List<CompositionSalarie> GetListRemuneration53() { return GetListComposition("S21.G00.53"); }

        /// <summary>Autre élément de revenu brut (S21.G00.54)</summary>
        public List<CompositionSalarie> GetListRemuneration54() { return GetListComposition("S21.G00.54"); }

        /// <summary>Retraite complémentaire (S21.G00.71)</summary>
        public List<CompositionSalarie> GetListComplementRetraitre() { return GetListComposition("S21.G00.71"); }

        /// <summary>Base assujettie (S21.G00.78)</summary>
        public List<CompositionSalarie> GetListCotisation78() { return GetListComposition("S21.G00.78"); }

        /// <summary>Composant de base assujettie (S21.G00.79)</summary>
        public List<CompositionSalarie> GetListCotisation79() { return GetListComposition("S21.G00.79"); }

        /// <summary>Cotisation individuelle (S21.G00.81)</summary>
        public List<CompositionSalarie> GetListCotisation81() { return GetListComposition("S21.G00.81"); }
        #endregion Méthodes
    }
}
