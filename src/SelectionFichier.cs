using System;
using System.IO;
using System.Windows.Forms;

namespace ComparaisonFichierDSn
{
    /// <summary>
    /// Fenêtre de sélection des deux fichiers DSN à comparer
    /// </summary>
    public partial class SelectionFichier : Form
    {
        #region Constructeur

        /// <summary>
        /// Constructeur de la class SelectionFichier
        /// </summary>
        /// <param name="aFichier1">Nom du fichier 1 choisi la dernière fois</param>
        /// <param name="aFichier2">Nom du fichier 2 choisi la dernière fois</param>
        public SelectionFichier(String aFichier1, String aFichier2)
        {
            InitializeComponent();
            txtFichier1.Text = aFichier1;
            txtFichier2.Text = aFichier2;
        }
        #endregion Constructeur

        #region Propriétés

        /// <summary>
        /// Nom du fichier 1
        /// </summary>
        public String File1
        {
            get { return txtFichier1.Text; }
        }

        /// <summary>
        /// Nom du fichier 2
        /// </summary>
        public String File2
        {
            get { return txtFichier2.Text; }
        }
        #endregion Propriétés

        #region Méthodes

        /// <summary>
        /// Choisit un fichier et place son nom dans la zone de texte
        /// </summary>
        private void ChoisirFichier(TextBox aTexte)
        {
            OpenFileDialog dialogue = new OpenFileDialog();
            dialogue.FileName = aTexte.Text;
            if (dialogue.ShowDialog() == DialogResult.OK)
                aTexte.Text = dialogue.FileName;
        }

        /// <summary>
        /// Vérifie un nom de fichier
        /// </summary>
        /// <returns>Le message d'erreur, null si le fichier existe</returns>
        private String VerifierFichier(String aFichier, String aNom)
        {
            if (aFichier.Trim() == "")
                return aNom + " n'est pas renseigné.";
            if (!File.Exists(aFichier))
                return aNom + " n'existe pas.";
            return null;
        }
        #endregion Méthodes

        #region Evènements

        private void BtnFichier1_Click(object sender, EventArgs e)
        {
            ChoisirFichier(txtFichier1);
        }

        private void BtnFichier2_Click(object sender, EventArgs e)
        {
            ChoisirFichier(txtFichier2);
        }

        /// <summary>
        /// Ferme la fenêtre si les deux fichiers existent, sinon dit lequel manque
        /// </summary>
        private void BtnValider_Click(object sender, EventArgs e)
        {
            String erreur = VerifierFichier(File1, "Le fichier 1") ?? VerifierFichier(File2, "Le fichier 2");
            if (erreur == null)
                DialogResult = DialogResult.OK;
            else
                lblErreur.Text = erreur;
        }
        #endregion Evènements
    }
}
