using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ComparaisonDSN
{
    /// <summary>
    /// Liste des codes DSN exclus de l'affichage, lue dans le fichier ListExclusion.xml à côté du programme
    /// </summary>
    public class ListExclusion
    {
        #region Variables

        /// <summary>
        /// Nom du fichier des exclusions
        /// </summary>
        public static readonly String NomFichier = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ListExclusion.xml");

        /// <summary>
        /// Codes exclus
        /// </summary>
        public List<String> ListCode = new List<String>();
        #endregion Variables

        #region Méthodes

        /// <summary>
        /// Ajoute à la liste les codes du fichier des exclusions
        /// </summary>
        public void LoadXmlFile()
        {
            ListCode.AddRange(XDocument.Load(NomFichier).Root.Elements("Code").Select(x => x.Value));
        }

        /// <summary>
        /// Enregistre la liste dans le fichier des exclusions
        /// </summary>
        public void SaveXmlFile()
        {
            new XDocument(new XElement("ListExclusion", ListCode.Select(x => new XElement("Code", x)))).Save(NomFichier);
        }

        /// <summary>
        /// Vide la liste
        /// </summary>
        public void Clear()
        {
            ListCode.Clear();
        }
        #endregion Méthodes
    }
}
