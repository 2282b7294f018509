using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace ComparaisonDSN
{
    /// <summary>
    /// Libellés des codes de la DSN, lus dans le fichier AideDsn.xml à côté du programme
    /// </summary>
    public class LireAideDs
    {
        #region Variables

        /// <summary>
        /// Libellés par code
        /// </summary>
        private Dictionary<String, String> FLibelles = new Dictionary<String, String>();
        #endregion Variables

        #region Méthodes

        /// <summary>
        /// Lit le fichier des libellés
        /// </summary>
        public void LoadXmlFile()
        {
            foreach (XElement element in XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AideDsn.xml")).Root.Elements("Element"))
                FLibelles[element.Attribute("Code").Value] = element.Attribute("Libelle").Value;
        }

        /// <summary>
        /// Libellé d'un code DSN
        /// </summary>
        /// <param name="aCode">Code du bloc ou de la rubrique</param>
        /// <returns>Le libellé, vide pour un code inconnu</returns>
        public String LibelleElementDsn(String aCode)
        {
            String libelle;
            return FLibelles.TryGetValue(aCode, out libelle) ? libelle : "";
        }
        #endregion Méthodes
    }
}
