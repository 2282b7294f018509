using System;

namespace ComparaisonDSN
{
    /// <summary>
    /// Adhésion prévoyance (S21.G00.15), versement (S21.G00.20) ou bordereau (S21.G00.22)
    /// apparié entre les deux fichiers par sa rubrique 001
    /// </summary>
    public class VersementPrevoyance : ComparaisonBloc
    {
        /// <summary>
        /// Constructeur de la class VersementPrevoyance
        /// </summary>
        public VersementPrevoyance(BlocDsn aBloc1, BlocDsn aBloc2) : base(aBloc1, aBloc2)
        {
        }

        /// <summary>
        /// Valeur de la rubrique 001 qui identifie le bloc
        /// </summary>
        public String Valeur001
        {
            get { return Valeur(CodeDsn + ".001"); }
        }
    }
}
