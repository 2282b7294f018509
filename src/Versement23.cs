using System;

namespace ComparaisonDSN
{
    /// <summary>
    /// Cotisation agrégée (S21.G00.23) appariée entre les deux fichiers par ses rubriques 001 et 002
    /// </summary>
    public class Versement23 : ComparaisonBloc
    {
        /// <summary>
        /// Constructeur de la class Versement23
        /// </summary>
        public Versement23(BlocDsn aBloc1, BlocDsn aBloc2) : base(aBloc1, aBloc2)
        {
        }

        /// <summary>
        /// Code de cotisation (S21.G00.23.001)
        /// </summary>
        public String Valeur001
        {
            get { return Valeur("S21.G00.23.001"); }
        }

        /// <summary>
        /// Qualifiant de l'assiette (S21.G00.23.002)
        /// </summary>
        public String Valeur002
        {
            get { return Valeur("S21.G00.23.002"); }
        }
    }
}
