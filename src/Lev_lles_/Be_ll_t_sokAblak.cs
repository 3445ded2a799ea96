/*
 * Settings dialog that edits the account lists of the shared Általános.beállítások object
 * directly. The constructor copies both lists, then fills each list view with rows whose Tag holds
 * the matching account object. The add and delete buttons change the live lists right away and set
 * the modified flags. The program password is kept only as a pending SHA1 hash until Rendben
 * writes the general settings and saves the file. FormClosing puts the copied lists back on every
 * close except Rendben.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

namespace Levélleső
{
    public partial class BeállításokAblak : Form
    {
        Form főAblak;
        string beállításfájl;
        ArrayList eredetiPOP3, eredetiIMAP;
        /// <summary>
        /// Pending password hash; "" means no password. It reaches the settings only in
        /// rendbenB_Click.
        /// </summary>
        string újJelszó;

        /// <summary>
        /// Set true by any add or delete in the matching list and never cleared by this form, so
        /// the caller can tell what changed.
        /// </summary>
        public bool POP3Módosult;
        public bool IMAPMódosult;

        public BeállításokAblak(Form főAblak, string beállításfájl)
        {
            InitializeComponent();
            this.főAblak = főAblak;
            this.beállításfájl = beállításfájl;
            this.Icon = főAblak.Icon;

            // The lists are edited in place; Mégse puts these copies back.
            eredetiPOP3 = new ArrayList(Általános.beállítások.POP3Adatok);
            // new ArrayList copies only the element references, so restoring undoes added and
            // removed accounts, not changes inside an account object.
            eredetiIMAP = new ArrayList(Általános.beállítások.IMAPAdatok);
            foreach (Beállítások.POP3Adat pa in Általános.beállítások.POP3Adatok)
            {
                POP3Listába(pa);
            }
            foreach (Beállítások.IMAPAdat ia in Általános.beállítások.IMAPAdatok)
            {
                IMAPListába(ia);
            }
            újJelszó = Általános.beállítások.jelszó;
            JelszóÁllapot();
            checkNUD.Value = Általános.beállítások.checkSec;
            // The items stand in the order of the BezárásViselkedés values: 0, 1, 2.
            bezárásCB.SelectedIndex = Általános.beállítások.bezárásViselkedés;
        }

        void POP3Listába(Beállítások.POP3Adat pa)
        {
            ListViewItem lvi = new ListViewItem(new string[] { pa.szerver, pa.felh, pa.aktív ? "igen" : "nem", pa.frissebbÓra.ToString() });
            // The Tag keeps the very object held in the settings list, so delete can hand that
            // same instance to Töröl.
            lvi.Tag = pa;
            pop3LV.Items.Add(lvi);
        }

        void IMAPListába(Beállítások.IMAPAdat ia)
        {
            ListViewItem lvi = new ListViewItem(new string[] { ia.szerver, ia.felh, ia.aktív ? "igen" : "nem", ia.frissebbÓra.ToString(), ia.csakOlvasatlanok ? "igen" : "nem" });
            lvi.Tag = ia;
            imapLV.Items.Add(lvi);
        }

        /// <summary>
        /// Returns false and shows a warning when either field is empty or only whitespace; the
        /// password may be empty.
        /// </summary>
        bool Kitöltve(TextBox szerverTB, TextBox felhTB)
        {
            if (szerverTB.Text.Trim() == "" || felhTB.Text.Trim() == "")
            {
                MessageBox.Show(this, "Adja meg a szervert és a felhasználónevet!", "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void pop3HozzáadB_Click(object sender, EventArgs e)
        {
            if (!Kitöltve(pop3SzerverTB, pop3FelhTB)) { return; }
            // Server and user are trimmed but the password is passed as typed. The designer limits
            // the hours value to 0..100000, so the int cast is exact.
            POP3Listába(Általános.beállítások.HozzáadPOP3(pop3AktívCB.Checked, (int)pop3FrissebbNUD.Value,
                pop3SzerverTB.Text.Trim(), pop3FelhTB.Text.Trim(), pop3JelszóTB.Text));
            pop3SzerverTB.Text = pop3FelhTB.Text = pop3JelszóTB.Text = "";
            POP3Módosult = true;
        }

        private void pop3TörölB_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item can be selected.
            if (pop3LV.SelectedItems.Count == 0) { return; }
            ListViewItem lvi = pop3LV.SelectedItems[0];
            Általános.beállítások.Töröl((Beállítások.POP3Adat)lvi.Tag);
            pop3LV.Items.Remove(lvi);
            POP3Módosult = true;
        }

        private void imapHozzáadB_Click(object sender, EventArgs e)
        {
            if (!Kitöltve(imapSzerverTB, imapFelhTB)) { return; }
            IMAPListába(Általános.beállítások.HozzáadIMAP(imapAktívCB.Checked, (int)imapFrissebbNUD.Value, imapCsakOlvasatlanCB.Checked,
                imapSzerverTB.Text.Trim(), imapFelhTB.Text.Trim(), imapJelszóTB.Text));
            imapSzerverTB.Text = imapFelhTB.Text = imapJelszóTB.Text = "";
            IMAPMódosult = true;
        }

        private void imapTörölB_Click(object sender, EventArgs e)
        {
            if (imapLV.SelectedItems.Count == 0) { return; }
            ListViewItem lvi = imapLV.SelectedItems[0];
            Általános.beállítások.Töröl((Beállítások.IMAPAdat)lvi.Tag);
            imapLV.Items.Remove(lvi);
            IMAPMódosult = true;
        }

        void JelszóÁllapot()
        {
            jelszóL.Text = (újJelszó == "") ? "Nincs jelszó." : "Van jelszó.";
        }

        private void jelszóBeállítB_Click(object sender, EventArgs e)
        {
            if (jelszóTB.Text == "") { return; }
            // An empty box is ignored above, so only the delete button can set the pending value
            // back to "".
            újJelszó = Titkosító.CalculateSHA1(jelszóTB.Text, Encoding.UTF8);
            jelszóTB.Text = "";
            JelszóÁllapot();
        }

        private void jelszóTörölB_Click(object sender, EventArgs e)
        {
            újJelszó = "";
            JelszóÁllapot();
        }

        private void rendbenB_Click(object sender, EventArgs e)
        {
            Általános.beállítások.jelszó = újJelszó;
            Általános.beállítások.checkSec = (int)checkNUD.Value;
            Általános.beállítások.bezárásViselkedés = (short)bezárásCB.SelectedIndex;
            Általános.beállítások.Ment(beállításfájl);
            // Setting DialogResult closes the modal dialog, and FormClosing then sees OK and keeps
            // the edited lists.
            DialogResult = DialogResult.OK;
        }

        private void BeállításokAblak_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mégse returns Cancel, so any close other than Rendben restores the copied lists.
            if (DialogResult != DialogResult.OK)
            {
                Általános.beállítások.POP3Adatok = eredetiPOP3;
                Általános.beállítások.IMAPAdatok = eredetiIMAP;
            }
        }
    }
}
