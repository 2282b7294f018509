/*
 * Drives the main window as a user would: shows it, clicks buttons found by control name, and
 * answers modal dialogs from a timer. A click that opens a dialog only returns once that dialog
 * closes, so Repondre must be armed before the click. The tests run one at a time because they
 * share Application.OpenForms and the exclusion file, which the exclusion test resets at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComparaisonDSN;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ComparaisonFichierDSn.Tests
{
    /// <summary>
    /// Les travaux de la fenêtre principale, tels qu'un utilisateur les mène
    /// </summary>
    public class FenetrePrincipaleTest
    {
        /// <summary>
        /// Répond à la fenêtre modale de type T dès qu'elle est ouverte
        /// </summary>
        private static void Repondre<T>(Action<T> aAction) where T : Form
        {
            // Polls every 50 ms; a Windows Forms timer ticks on the UI thread, also while a modal
            // dialog runs its loop.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialogue = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialogue != null)
                {
                    // Stopped before the action so the action runs once, even though the dialog is
                    // still open during it.
                    timer.Stop();
                    aAction(dialogue);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Controls[name] searches only direct children, and the cast fails if the control is not a
        /// Button.
        /// </summary>
        private static void Cliquer(Control aFenetre, String aBouton)
        {
            ((Button)aFenetre.Controls[aBouton]).PerformClick();
        }

        /// <summary>
        /// Ouvre la fenêtre et compare les deux fichiers d'exemple par la sélection des fichiers
        /// </summary>
        private static FenetrePrincipale Comparer()
        {
            FenetrePrincipale fenetre = new FenetrePrincipale();
            fenetre.Show();
            // Armed before the click below, which blocks until the dialog closes.
            Repondre<SelectionFichier>(x =>
            {
                x.Controls["txtFichier1"].Text = ComparaisonTest.Exemple("Dsn1.txt");
                x.Controls["txtFichier2"].Text = ComparaisonTest.Exemple("Dsn2.txt");
                Cliquer(x, "btnValider");
                // When validation is refused the dialog stays open, so cancel is clicked so the
                // test does not wait on it.
                if (x.DialogResult != DialogResult.OK)
                    Cliquer(x, "btnAnnuler");
            });
            // Returns once the dialog is closed and the comparison, if any, is done.
            Cliquer(fenetre, "btnSelectFile");
            return fenetre;
        }

        [Fact]
        public void Ouverture_ChargeFichiersEtImages()
        {
            using (FenetrePrincipale fenetre = new FenetrePrincipale())
            {
                fenetre.Show();
                Assert.Equal("Entreprise", fenetre.FAideDs.LibelleElementDsn("S21.G00.06"));
                // Empty at start because the exclusion test writes an empty list back at its end.
                Assert.Empty(fenetre.FListExclusion.ListCode);
                ImageList images = ((TreeView)fenetre.Controls["tvwPrincipal"]).ImageList;
                // Three images; the centre pixels of images 1 and 2 must be this green and this
                // red.
                Assert.Equal(3, images.Images.Count);
                Assert.Equal(new[] { Color.FromArgb(0, 176, 0).ToArgb(), Color.FromArgb(220, 0, 0).ToArgb() },
                             new[] { 1, 2 }.Select(x => ((Bitmap)images.Images[x]).GetPixel(8, 8).ToArgb()));
            }
        }

        [Fact]
        public void Comparaison_SectionsDetailSalarieEtDifferences()
        {
            using (FenetrePrincipale fenetre = Comparer())
            {
                TreeView principal = (TreeView)fenetre.Controls["tvwPrincipal"];
                TreeView detail = (TreeView)fenetre.Controls["tvwDetail"];
                // Seven top-level sections, the last one holding the three employees.
                Assert.Equal(7, principal.Nodes.Count);
                Assert.Equal("S21.G00.06 : Entreprise", principal.Nodes[0].Text);
                Assert.Equal(3, principal.Nodes[6].Nodes.Count);

                principal.SelectedNode = principal.Nodes[0];
                // Selecting a section fills the detail tree; its two nodes use images 1 and 2.
                Assert.Equal(new[] { 1, 2 }, detail.Nodes.Cast<TreeNode>().Select(x => x.ImageIndex));
                // The second node lists the value from each file.
                Assert.Equal(new[] { "Fichier 1 : 4711Z", "Fichier 2 : 4719B" }, detail.Nodes[1].Nodes.Cast<TreeNode>().Select(x => x.Text));

                principal.SelectedNode = principal.Nodes[6].Nodes[0];
                // An employee shows as a single node whose children are its blocks.
                Assert.Single(detail.Nodes);
                Assert.Equal("S21.G00.30 : Individu", detail.Nodes[0].Nodes[0].Text);
                // The rubric label goes in the tooltip.
                Assert.Equal("Nom de famille", detail.Nodes[0].Nodes[0].Nodes[1].ToolTipText);

                ((CheckBox)fenetre.Controls["chkErrorOnly"]).Checked = true;
                // With the filter on, only the 81 block, named with its 78.001, is left.
                Assert.Equal(new[] { "S21.G00.81 : Cotisation individuelle - 78.001 = 02" }, detail.Nodes[0].Nodes.Cast<TreeNode>().Select(x => x.Text));
                principal.SelectedNode = principal.Nodes[5];
                // Section 5 keeps only the 23 block that differs, named by its 001 and 002 values.
                Assert.Equal(new[] { "S21.G00.23 : 100 - 920" }, detail.Nodes.Cast<TreeNode>().Select(x => x.Text));
            }
        }

        [Fact]
        public void SelectionFichier_NomVide_Refuse()
        {
            // Set inside the dialog callback and read after the click returns.
            String erreur = null;
            using (FenetrePrincipale fenetre = new FenetrePrincipale())
            {
                fenetre.Show();
                Repondre<SelectionFichier>(x =>
                {
                    // Only file 2 is filled, and file 1 is checked first, so its message is the
                    // one shown.
                    x.Controls["txtFichier2"].Text = ComparaisonTest.Exemple("Dsn2.txt");
                    Cliquer(x, "btnValider");
                    erreur = x.Controls["lblErreur"].Text;
                    Cliquer(x, "btnAnnuler");
                });
                Cliquer(fenetre, "btnSelectFile");

                Assert.Equal("Le fichier 1 n'est pas renseigné.", erreur);
                // The dialog was cancelled, so nothing was compared.
                Assert.Empty(((TreeView)fenetre.Controls["tvwPrincipal"]).Nodes);
            }
        }

        [Fact]
        public void Exclusion_MasqueSections_Et_RefuseCodeVide()
        {
            String erreur = null;
            try
            {
                using (FenetrePrincipale fenetre = Comparer())
                {
                    TreeView principal = (TreeView)fenetre.Controls["tvwPrincipal"];
                    principal.SelectedNode = principal.Nodes[6].Nodes[0];
                    Repondre<SelectionExclusion>(x =>
                    {
                        // Adding with an empty code first, to capture the refusal message.
                        Cliquer(x, "btnAjouter");
                        erreur = x.Controls["lblErreur"].Text;
                        x.Controls["txtCode"].Text = "S21.G00.78";
                        Cliquer(x, "btnAjouter");
                        x.Controls["txtCode"].Text = "S21.G00.06.003";
                        Cliquer(x, "btnAjouter");
                        Cliquer(x, "btnValider");
                    });
                    Cliquer(fenetre, "btnConfiguration");

                    Assert.Equal("Le code est vide.", erreur);
                    // Codes are kept in the order they were added.
                    Assert.Equal(new[] { "S21.G00.78", "S21.G00.06.003" }, fenetre.FListExclusion.ListCode);
                    TreeView detail = (TreeView)fenetre.Controls["tvwDetail"];
                    Assert.DoesNotContain(detail.Nodes[0].Nodes.Cast<TreeNode>(), x => x.Text.StartsWith("S21.G00.78"));
                    // Excluding 78 hides the 78 blocks but not the 79 blocks.
                    Assert.Contains(detail.Nodes[0].Nodes.Cast<TreeNode>(), x => x.Text.StartsWith("S21.G00.79"));
                    principal.SelectedNode = principal.Nodes[0];
                    // With 06.003 excluded, only 06.001 is left in this section's detail.
                    Assert.Equal(new[] { "S21.G00.06.001" }, detail.Nodes.Cast<TreeNode>().Select(x => x.Text));
                }
            }
            finally
            {
                // Restores an empty exclusion list, even on failure, so the other tests start
                // without exclusions.
                File.WriteAllText(ListExclusion.NomFichier, "<ListExclusion />");
            }
        }
    }
}
