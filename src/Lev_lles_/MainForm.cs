/*
 * The main window checks mail accounts in the background and reports through a list view and a
 * tray icon. The constructor builds tray icons from the image list, fixes the settings path and
 * starts two threads. ReceiveEmails polls fogadniKell once a second. When the timer, a button, the
 * menu or the settings dialog sets that flag, it lists every active POP3 and then IMAP account
 * from Általános.beállítások and builds the tray text. IkontVillogtat reads villogtatniKell and
 * zárolva each second to choose the icon. Both loops end when KilépésElőtt clears futhat, and they
 * reach the UI only through the Invoke helpers.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Collections;

namespace Levélleső
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Base tray tooltip and balloon title; ReceiveEmails compares niSzöveg against it to tell
        /// whether any account added rows.
        /// </summary>
        string alapSzöveg = "Zefiro Levélleső";
        /// <summary>
        /// Set by the constructor; passed to Beolvas, Ment and every BeállításokAblak.
        /// </summary>
        string beállításfájl = "";

        bool _zárolva;
        /// <summary>
        /// The setter swaps the tray icon and the lock controls. Locking renames the menu item to
        /// "Zárat felold", which zárolToolStripMenuItem_Click tests. Unlocking with an empty jelszó
        /// disables both lock controls, and only beállításokB_Click enables them again. The
        /// manual-check menu item is enabled only while unlocked.
        /// </summary>
        protected bool zárolva
        {
            get
            {
                return _zárolva;
            }
            set
            {
                _zárolva = value;
                if (_zárolva)
                {
                    SetNotifyIcon("zárolva.ico");
                }
                else
                {
                    SetNotifyIcon("boríték.ico");
                }
                if (!_zárolva
                    && Általános.beállítások.jelszó != "")
                {
                    zárolToolStripMenuItem.Text = "Zárol";
                }
                else if (!_zárolva
                    && Általános.beállítások.jelszó == "")
                {
                    zárolToolStripMenuItem.Text = "Zárol";
                    zárolToolStripMenuItem.Enabled = false;
                    zárolB.Enabled = false;
                }
                else
                {
                    zárolToolStripMenuItem.Text = "Zárat felold";
                }
                levelekEllenőrzéseToolStripMenuItem.Enabled = !_zárolva;
            }
        }
        /// <summary>
        /// Maps image-list key strings to Icon objects built once in the constructor; SetNotifyIcon
        /// and IkontVillogtat look icons up by the same strings.
        /// </summary>
        Hashtable ikonok = new Hashtable();

        /// <summary>
        /// Cleared only by KilépésElőtt; both worker loops and the per-message loops test it to
        /// stop.
        /// </summary>
        bool futhat = true;

        protected delegate void AddListviewItemDelegate(ListView livi, ListViewItem lvi);
        /// <summary>
        /// Like the other UI helpers below, this re-invokes itself on the UI thread through its
        /// delegate when called from a worker. Invoke blocks, so the worker waits until the change
        /// is done. Any exception, such as Invoke on a disposed control during shutdown, exits the
        /// application.
        /// </summary>
        protected void ClearListview(ListView livi)
        {
            try
            {
                if (livi.InvokeRequired)
                {
                    livi.Invoke(new ClearListviewDelegate(ClearListview), new object[] { livi });
                }
                else
                {
                    livi.Items.Clear();
                }
            }
            catch
            { System.Windows.Forms.Application.Exit(); }
        }
        protected delegate void ClearListviewDelegate(ListView livi);
        /// <summary>
        /// Rows arrive one at a time, each as a separate blocking call to the UI thread, so the
        /// list fills while the check runs.
        /// </summary>
        protected void AddListviewItem(ListView livi, ListViewItem lvi)
        {
            try
            {
                if (livi.InvokeRequired)
                {
                    livi.Invoke(new AddListviewItemDelegate(AddListviewItem), new object[] { livi, lvi });
                }
                else
                {
                    livi.Items.Add(lvi);
                }
            }
            catch
            { System.Windows.Forms.Application.Exit(); }
        }
        protected void SetFormCursor(Cursor cur)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetFormCursorDelegate(SetFormCursor), new object[] { cur });
                }
                else
                {
                    this.Cursor = cur;
                }
            }
            catch { System.Windows.Forms.Application.Exit(); }
        }
        protected delegate void SetFormCursorDelegate(Cursor cur);
        protected void SetNotifyIconText(string niText)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetNotifyIconTextDelegate(SetNotifyIconText), new object[] { niText });
                }
                else
                {
                    // notifyIcon text is limited to 63 characters by Windows Forms, so a longer
                    // niSzöveg from many accounts is cut to fit.
                    notifyIcon1.Text = niText.Length > 63 ? niText.Substring(0, 63) : niText;
                    // Runs on the UI thread, so pending messages are processed before Invoke
                    // returns to the worker.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch { System.Windows.Forms.Application.Exit(); }
        }
        protected delegate void SetNotifyIconTextDelegate(string niText);
        protected void SetNotifyIcon(string iconName)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetNotifyIconDelegate(SetNotifyIcon), new object[] { iconName });
                }
                else
                {
                    // A key not added in the constructor yields null from the Hashtable, so the
                    // names passed here must match those keys exactly.
                    notifyIcon1.Icon = (Icon)ikonok[iconName];
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch { System.Windows.Forms.Application.Exit(); }
        }
        protected delegate void SetNotifyIconDelegate(string iconName);
        /// <summary>
        /// timeOut is in milliseconds; the callers in this class pass 10000.
        /// </summary>
        protected void ShowBallonTipNotifyIcon(int timeOut, string tipTitle, string tipText, ToolTipIcon tipIcon)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new ShowBallonTipNotifyIconDelegate(ShowBallonTipNotifyIcon), new object[] { timeOut, tipTitle, tipText, tipIcon });
                }
                else
                {
                    notifyIcon1.ShowBalloonTip(timeOut, tipTitle, tipText, tipIcon);
                }
            }
            catch
            { System.Windows.Forms.Application.Exit(); }
        }
        protected delegate void ShowBallonTipNotifyIconDelegate(int timeOut, string tipTitle, string tipText, ToolTipIcon tipIcon);

        /// <summary>
        /// The threads start before Load reads the settings. The receiver does nothing until
        /// fogadniKell is true, and Load sets it only after the settings load and the password
        /// check pass.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // Default item background, used for odd rows in lv_DrawItem.
            alaplistaháttérszín = new ListViewItem().BackColor;

            // Each bitmap is turned into an icon handle once here and reused by every later icon
            // change.
            ikonok.Add("boríték.ico", Icon.FromHandle(((Bitmap)imageList.Images["boríték.ico"]).GetHicon()));
            ikonok.Add("zárolva.ico", Icon.FromHandle(((Bitmap)imageList.Images["zárolva.ico"]).GetHicon()));
            ikonok.Add("üres.ico", Icon.FromHandle(((Bitmap)imageList.Images["üres.ico"]).GetHicon()));
            ikonok.Add("boríték_kicsi.ico", Icon.FromHandle(((Bitmap)imageList.Images["boríték_kicsi.ico"]).GetHicon()));

            // CreateDirectory also creates any missing parent folders in the path.
            string mappa = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Zefiro\\Levélleső\\";
            if (!Directory.Exists(mappa))
            {
                Directory.CreateDirectory(mappa);
            }
            beállításfájl = mappa + "jlevelleso.bea";

            // Both threads are foreground threads, so they keep the process alive until
            // KilépésElőtt stops them.
            fogadóSzál = new Thread(new ThreadStart(ReceiveEmails));
            fogadóSzál.Start();
            villogtatóSzál = new Thread(new ThreadStart(IkontVillogtat));
            villogtatóSzál.Start();
        }
        /// <summary>
        /// If reading the settings throws, the settings dialog is shown instead. The password
        /// prompt passes false, so it asks whenever a password is set. The tray menu stays disabled
        /// until the prompt succeeds. Cancelling closes the form with kellKérdésBezárásElőtt false,
        /// which skips the close question.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                Általános.beállítások.Beolvas(beállításfájl);
            }
            catch
            {
                BeállításokAblak ablak = new BeállításokAblak(this, beállításfájl);
                ablak.ShowDialog();
                ablak.Dispose(); ablak = null;
            }

            contextMenuStrip1.Enabled = false;
            if (!Jelszóbekérés(false))
            {
                kellKérdésBezárásElőtt = false;
                this.Close();
                return;
            }
            // Applies the icon and lock-control state for the loaded password setting.
            zárolva = false;
            contextMenuStrip1.Enabled = true;


            // Requests an immediate first check. checkSec is in seconds; for example 300 gives a
            // 300000 ms timer interval.
            fogadniKell = true;
            this.timer1.Interval = Általános.beállítások.checkSec * 1000;
            this.timer1.Enabled = true;

            // minTimer keeps the default 100 ms interval and disables itself on its first tick.
            this.minTimer.Enabled = true;
        }
        private void ellenőrzésB_Click(object sender, EventArgs e)
        {
            Levélellenőrzés();
        }
        /// <summary>
        /// Only raises the flag; the receiver thread starts the check within about a second.
        /// </summary>
        void Levélellenőrzés()
        {
            this.fogadniKell = true;
        }
        private void levelekEllenőrzéseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Levélellenőrzés();
        }
        bool fogadniKell = false;
        /// <summary>
        /// One-shot: if the first command-line argument is "kisméretben", the window is hidden to
        /// the tray once it has loaded.
        /// </summary>
        private void minTimer_Tick(object sender, EventArgs e)
        {
            this.minTimer.Enabled = false;
            string[] args = System.Environment.GetCommandLineArgs();
            if (args.Length > 1 && args[1] == "kisméretben")
            {
                this.Hide();
                this.WindowState = FormWindowState.Minimized;
            }
        }
        /// <summary>
        /// Stopping and restarting the timer applies any new checkSec before the next interval
        /// starts.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            
            this.fogadniKell = true;
            this.timer1.Interval = Általános.beállítások.checkSec * 1000;
            this.timer1.Enabled = true;
        }

        Thread fogadóSzál, villogtatóSzál;
        bool kellKérdésBezárásElőtt = true;

        /// <summary>
        /// Each pass clears the list and checks every active POP3 account, then every active IMAP
        /// account. It then sets villogtatniKell, the tray text and the last-check label. Errors
        /// for one account are shown as a balloon and do not stop the other accounts.
        /// </summary>
        void ReceiveEmails()
        {
            while (true)
            {
                // Abort raises ThreadAbortException on this thread, which ends the loop.
                if (!futhat)
                {
                    System.Threading.Thread.CurrentThread.Abort();
                    return;
                }

                if (fogadniKell)
                {
                    SetFormCursor(Cursors.WaitCursor);
                    // One timestamp serves as the reference for the frissebbÓra age filter of
                    // every account and for the status label.
                    DateTime ellenőrzésDátuma = DateTime.Now;

                    ClearListview(lv);
                    SetNotifyIconText(alapSzöveg);
                    string niSzöveg = alapSzöveg;

                    Pop3.Pop3Client client = null;
                    string strError = "";

                    int i, j;
                    Beállítások.POP3Adat popAdat;
                    // listaView elemének létrehozása
                    ListViewItem item;
                    for (i = 0; futhat && i < Általános.beállítások.POP3Adatok.Count; i++)
                    {
                        strError = "";
                        // j counts the rows this account added to the list.
                        j = 0;
                        popAdat = (Beállítások.POP3Adat)Általános.beállítások.POP3Adatok[i];
                        if (popAdat.aktív)
                        {
                            try
                            {
                                client = new Pop3.Pop3Client(popAdat.felh, popAdat.jelszó, popAdat.szerver);
                                client.OpenInbox();

                                while (futhat && client.NextEmail(true))
                                {
                                    // frissebbÓra 0 disables the age filter. Otherwise, with
                                    // frissebbÓra 24 and a check at 10:00, only messages dated
                                    // 10:00 the previous day or later are listed.
                                    if (popAdat.frissebbÓra == 0 || client.Date >= ellenőrzésDátuma.AddHours(popAdat.frissebbÓra * -1))
                                    {
                                        // listaView elemének összeállítása
                                        item = new ListViewItem(client.To);
                                        item.SubItems.Add(client.FromLong);
                                        item.SubItems.Add(client.Subject);
                                        item.SubItems.Add(client.Date.ToString("yyyy. MM. dd. HH:mm:ss"));

                                        AddListviewItem(lv, item);
                                        j++;
                                    }
                                    Application.DoEvents();
                                }
                                client.CloseConnection();
                                // With client null, the CloseConnection call in finally throws and
                                // is swallowed, so a connection already closed here is not closed
                                // again.
                                client = null;
                            }
                            catch (Pop3.Pop3LoginException exc)
                            {
                                // Login failures and other errors produce the same message:
                                // server, user and exception text.
                                strError = popAdat.szerver + " - " + popAdat.felh + ":\n" + exc.Message;
                                if (!futhat) { System.Threading.Thread.CurrentThread.Abort(); break; }
                            }
                            catch (System.Exception exc)
                            {
                                strError = popAdat.szerver + " - " + popAdat.felh + ":\n" + exc.Message;
                                if (!futhat) { System.Threading.Thread.CurrentThread.Abort(); break; }
                            }
                            finally
                            {
                                try { client.CloseConnection(); }
                                catch { }


                                // A window hidden to the tray is in the Minimized state, so error
                                // balloons appear only while the window is in view.
                                if (futhat
                                    && strError != ""
                                    && this.WindowState != FormWindowState.Minimized)
                                {
                                    ShowBallonTipNotifyIcon(10000, "Hiba az ellenőrzés közben", strError, ToolTipIcon.Error);
                                }
                            }

                            // Only accounts that added rows extend the tray text, for example
                            // "\nsrv (3 levél)".
                            if (j != 0)
                            {
                                niSzöveg += "\n" + popAdat.szerver + " (" + j + " levél)";
                            }
                        }
                    }

                    #region IMAP
                    // Any exception outside the per-account handler, such as one from reading the
                    // IMAP list, is swallowed so the end-of-pass updates still run.
                    try
                    {
                        IMAPClient imapClient = null;

                        int imapIndex;
                        for (imapIndex = 0; futhat && imapIndex < Általános.beállítások.IMAPAdatok.Count; imapIndex++)
                        {
                            j = 0;
                            Beállítások.IMAPAdat imapAdatai = (Beállítások.IMAPAdat)Általános.beállítások.IMAPAdatok[imapIndex];
                            if (imapAdatai.aktív)
                            {
                                try
                                {
                                    imapClient = new IMAPClient(imapAdatai.felh, imapAdatai.jelszó, imapAdatai.szerver);
                                    imapClient.OpenInbox(true);

                                    IMAPMessage mess = imapClient.NextEmail();
                                    while (futhat && mess != null)
                                    {
                                        // With csakOlvasatlanok set, messages whose új is false
                                        // are skipped without being counted.
                                        if (imapAdatai.csakOlvasatlanok && !mess.új)
                                            mess = imapClient.NextEmail();
                                        else
                                        {
                                            if (imapAdatai.frissebbÓra == 0 || mess.Date >= ellenőrzésDátuma.AddHours(imapAdatai.frissebbÓra * -1))
                                            {
                                                // listaView elemének összeállítása
                                                item = new ListViewItem(mess.To);
                                                item.SubItems.Add(mess.FromLong);
                                                item.SubItems.Add(mess.Subject);
                                                item.SubItems.Add(mess.Date.ToString("yyyy. MM. dd. HH:mm:ss"));

                                                AddListviewItem(lv, item);
                                                j++;
                                            }
                                            mess = imapClient.NextEmail();
                                            Application.DoEvents();
                                        }
                                    }
                                    imapClient.Disconnect();
                                    imapClient = null;
                                }
                                catch (System.Exception exc)
                                {
                                    // On failure the client is disposed instead of disconnected;
                                    // any exception from that is ignored.
                                    try { imapClient.Dispose(); }
                                    catch { }

                                    if (futhat
                                        && this.WindowState != FormWindowState.Minimized)
                                    {
                                        ShowBallonTipNotifyIcon(10000, "Hiba az ellenőrzés közben", imapAdatai.szerver + " - " + imapAdatai.felh + ":\n" + exc.Message, ToolTipIcon.Error);
                                    }
                                    if (!futhat) { System.Threading.Thread.CurrentThread.Abort(); break; }
                                }

                                if (j != 0)
                                {
                                    niSzöveg += "\n" + imapAdatai.szerver + " (" + j + " levél)";
                                }
                            }
                        }
                    }
                    catch { }
                    #endregion

                    SetFormCursor(Cursors.Default);

                    // Any per-account line added to niSzöveg turns blinking on; an empty result
                    // turns it off.
                    if (niSzöveg != alapSzöveg)
                    {
                        villogtatniKell = true;
                    }
                    else
                    {
                        villogtatniKell = false;
                    }
                    SetNotifyIconText(niSzöveg);

                    // The balloon drops the first line. For example, alapSzöveg + "\nsrv (3
                    // levél)" shows as "srv (3 levél)".
                    if (!this.Visible && lv.Items.Count > 0)
                    {
                        ShowBallonTipNotifyIcon(10000, alapSzöveg, niSzöveg.Replace(alapSzöveg + "\n", ""), ToolTipIcon.None);
                    }

                    this.fogadniKell = false;
                    // This label is set through Invoke, like the other UI updates.
                    try
                    {
                        // The timestamp is the one captured at the start of the pass, not the time
                        // the pass finished.
                        this.Invoke(new MethodInvoker(delegate { utolsóEllenőrzésL.Text = "Utolsó ellenőrzés: " + ellenőrzésDátuma.ToString("yyyy. MM. dd. HH:mm"); }));
                    }
                    catch { System.Windows.Forms.Application.Exit(); }
                }

                if (!futhat)
                {
                    System.Threading.Thread.CurrentThread.Abort();
                    return;
                }
                // Polling once a second bounds how long a check request waits to start.
                System.Threading.Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Minimizing hides the window, leaving only the tray icon; double-clicking the tray icon
        /// or choosing the show/hide item brings it back.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }
        /// <summary>
        /// The password is asked for only while locked.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            if (!Jelszóbekérés(true)) { return; }
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }
        /// <summary>
        /// Restoring asks for the password if locked; hiding never does.
        /// </summary>
        private void mutatElrejtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                if (!Jelszóbekérés(true)) { return; }
                this.Show();
                this.WindowState = FormWindowState.Normal;
            }
            else if (this.WindowState == FormWindowState.Normal
                || this.WindowState == FormWindowState.Maximized)
            {
                this.Hide();
                this.WindowState = FormWindowState.Minimized;
            }
        }
        /// <summary>
        /// Clearing the flag makes MainForm_FormClosing exit without the close question.
        /// </summary>
        private void bezárToolStripMenuItem_Click(object sender, EventArgs e)
        {
            kellKérdésBezárásElőtt = false;
            Close();
        }
        /// <summary>
        /// Only OK with changed POP3 or IMAP accounts triggers a new check. The timer interval is
        /// reapplied only if checkSec changed, and the timer keeps its previous enabled state. The
        /// lock controls are then re-enabled according to the current password.
        /// </summary>
        private void beállításokB_Click(object sender, EventArgs e)
        {
            BeállításokAblak ablak = new BeállításokAblak(this, beállításfájl);
            if (ablak.ShowDialog() == DialogResult.OK)
            {
                if (ablak.POP3Módosult || ablak.IMAPMódosult)
                {
                    this.fogadniKell = true;
                }
            }
            ablak.Dispose(); ablak = null;

            if (this.timer1.Interval != Általános.beállítások.checkSec * 1000)
            {
                bool timerBe = timer1.Enabled;
                this.timer1.Enabled = false;
                this.timer1.Interval = Általános.beállítások.checkSec * 1000;
                this.timer1.Enabled = timerBe;
            }

            zárolToolStripMenuItem.Enabled = !zárolva && Általános.beállítások.jelszó != "";
            zárolB.Enabled = zárolToolStripMenuItem.Enabled;
        }
        private void névjegyB_Click(object sender, EventArgs e)
        {
            NévjegyAblak ablak = new NévjegyAblak();
            ablak.ShowDialog();
            ablak.Dispose(); ablak = null;
        }
        private void zárolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text, set by the zárolva setter, decides between locking and asking for the
            // password to unlock.
            if (zárolToolStripMenuItem.Text == "Zárol")
            {
                this.zárolva = true;

                this.Hide();
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                Jelszóbekérés(true);
            }
        }
        /// <summary>
        /// Returns true without a prompt when no password is set, or when checkZárolva is true and
        /// the form is unlocked. Otherwise the dialog repeats until the entered text equals jelszó,
        /// which unlocks and returns true, or is dismissed without OK, which returns false.
        /// </summary>
        bool Jelszóbekérés(bool checkZárolva)
        {
            if ((checkZárolva && zárolva) || !checkZárolva)        //ha ZÁRVA VAN, vagy nem fontos a zárolva bool-ja
            {
                if (Általános.beállítások.jelszó != "")
                {
                    JelszóbekérőAblak jelszóbekérő = new JelszóbekérőAblak(this);
                    do
                    {
                        if (jelszóbekérő.ShowDialog() != DialogResult.OK) { return false; }
                    }
                    while (jelszóbekérő.jelszó != Általános.beállítások.jelszó);
                    this.zárolva = false;
                    return true;
                }
                else
                    return true;
            }
            return true;
        }

        private void lv_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // Assigning a sorter sorts the list at once by the clicked column index; any
                // exception is ignored.
                this.lv.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            catch
            {
            }
        }
        private void zárolB_Click(object sender, EventArgs e)
        {
            // Same as the lock branch of the menu item, except that it does not check the menu
            // text.
            this.zárolva = true;

            this.Hide();
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Hides the tray icon and clears futhat, then waits two seconds. Both loops sleep one
        /// second between checks, so they can see the flag before the threads are aborted.
        /// </summary>
        void KilépésElőtt()
        {
            notifyIcon1.Visible = false;
            futhat = false;
            Thread.Sleep(2000);
            fogadóSzál.Abort();
            villogtatóSzál.Abort();
        }
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With the flag cleared or on a system shutdown, the form exits without asking.
            if (!kellKérdésBezárásElőtt
                || e.CloseReason == CloseReason.TaskManagerClosing
                || e.CloseReason == CloseReason.WindowsShutDown)
            {
                KilépésElőtt();
                return;
            }

            BezárKérdésAblak ablak = new BezárKérdésAblak(this);
            DialogResult válasz = DialogResult.Cancel;
            // A stored bezárásViselkedés answers for the user: Kilép acts as OK and KisMéret as
            // Ignore. Only NincsMegadva shows the dialog.
            if (Általános.beállítások.bezárásViselkedés == Beállítások.BezárásViselkedés.NincsMegadva)
            {
                válasz = ablak.ShowDialog();
            }
            else if (Általános.beállítások.bezárásViselkedés == Beállítások.BezárásViselkedés.Kilép)
            {
                válasz = DialogResult.OK;
            }
            else if (Általános.beállítások.bezárásViselkedés == Beállítások.BezárásViselkedés.KisMéret)
            {
                válasz = DialogResult.Ignore;
            }
            if (válasz == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (válasz == DialogResult.OK)
            {
                // netöbbet stores the choice so later closes skip the dialog.
                if (ablak.netöbbet)
                {
                    Általános.beállítások.bezárásViselkedés = Beállítások.BezárásViselkedés.Kilép;
                    Általános.beállítások.Ment(beállításfájl);
                }
                KilépésElőtt();
            }
            else if (válasz == DialogResult.Ignore)
            {
                if (ablak.netöbbet)
                {
                    Általános.beállítások.bezárásViselkedés = Beállítások.BezárásViselkedés.KisMéret;
                    Általános.beállítások.Ment(beállításfájl);
                }

                // Cancelling the close keeps the process and both threads running with the window
                // hidden in the tray.
                e.Cancel = true;
                this.Hide();
                this.WindowState = FormWindowState.Minimized;

            }
            ablak.Dispose();
        }
        Color alaplistaháttérszín;
        private void lv_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Even rows get a light grey background for striping; odd rows keep the default item
            // colour captured in the constructor. Set only on a change: each set redraws the item.
            if (e.ItemIndex % 2 == 0)
            {
                if (e.Item.BackColor != Color.FromArgb(242, 242, 242)) e.Item.BackColor = Color.FromArgb(242, 242, 242);
            }
            else
            {
                if (e.Item.BackColor != alaplistaháttérszín) e.Item.BackColor = alaplistaháttérszín;
            }
            // The system draws the item with the colour just set, so owner drawing changes only
            // the row colour.
            e.DrawDefault = true;
        }
        private void lv_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // With OwnerDraw on, headers stay blank unless this handler asks for default drawing.
            e.DrawDefault = true;
        }

        /// <summary>
        /// Written by the receiver thread at the end of each pass and read by the blinking thread.
        /// </summary>
        bool villogtatniKell = false;
        /// <summary>
        /// Sets the icon once a second and so overrides any icon set elsewhere within a second.
        /// While locked it shows the lock icon. While blinking it alternates, starting with
        /// boríték_kicsi because mostEsik starts false. When blinking stops, mostEsik resets so the
        /// next blink starts with the small icon again.
        /// </summary>
        void IkontVillogtat()
        {
            bool mostEsik = false;
            while (true)
            {
                if (!futhat)
                    return;
                if (villogtatniKell)
                {
                    if (zárolva)
                    {
                        SetNotifyIcon("zárolva.ico");
                    }
                    else
                    {
                        if (mostEsik)
                            SetNotifyIcon("boríték.ico");
                        else
                            SetNotifyIcon("boríték_kicsi.ico");
                        mostEsik = !mostEsik;
                    }
                }
                else
                {
                    if (zárolva)
                    {
                        SetNotifyIcon("zárolva.ico");
                    }
                    else
                    {
                        SetNotifyIcon("boríték.ico");
                    }
                    mostEsik = false;
                }
                // A second check lets the thread end without a final sleep once shutdown has
                // begun.
                if (!futhat)
                    return;

                Thread.Sleep(1000);
            }
        }
    }
}
