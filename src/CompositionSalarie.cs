using System;

namespace ComparaisonDSN
{
    /// <summary>
    /// Bloc d'un salarié (S21.G00.34, 40, 50 ... 81) apparié entre les deux fichiers par son rang
    /// </summary>
    public class CompositionSalarie : ComparaisonBloc
    {
        /// <summary>
        /// Constructeur de la class CompositionSalarie
        /// </summary>
        public CompositionSalarie(BlocDsn aBloc1, BlocDsn aBloc2) : base(aBloc1, aBloc2)
        {
        }

        /// <summary>
        /// Pour un bloc S21.G00.79 ou S21.G00.81, le S21.G00.78.001 du bloc 78 qu'il suit
        /// </summary>
        public String Valeur002
        {
            get { return (FBloc1 ?? FBloc2).Code78; }
        }
    }
}
