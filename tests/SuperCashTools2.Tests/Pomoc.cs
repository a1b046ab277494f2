using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SuperCashTools2._0;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SuperCashTools2.Tests
{
    // Zajednicki koraci testova: glavni prozor nad novom bazom, polja forme, odgovori na dijaloge.
    static class Pomoc
    {
        public static string Folder { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        // Glavni prozor kao pri pokretanju programa: nova baza iz podaci.sql, Load, bez izmena
        public static GlavnaForma NovaForma()
        {
            File.Delete(Path.Combine(Folder, "podaci.db"));
            // These flags are static and outlive the previous test's form, so each new form must
            // start with them cleared.
            GlavnaForma.artikliChanged = GlavnaForma.zaglavljeChanged = GlavnaForma.reklameChanged = false;
            GlavnaForma.odeljenjaChanged = GlavnaForma.kasiriChanged = GlavnaForma.poreskeStopeChanged = false;
            GlavnaForma.klijentiChanged = false;
            GlavnaForma forma = new GlavnaForma();
            forma.Show();
            Application.DoEvents();
            return forma;
        }

        public static T Polje<T>(object o, string ime)
        {
            return (T)o.GetType().GetField(ime, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Pozovi(object o, string metoda, params object[] argumenti)
        {
            o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, argumenti);
        }

        // Izvrsava radnju; svaki modalni prozor koji se otvori (poruka ili dijalog) prvo predaje
        // uDijalogu (ako je dat), a zatim ga zatvara odgovorom. Vraca tekstove otvorenih prozora.
        public static List<string> Odgovori(Action radnja, DialogResult odgovor = DialogResult.OK, Action<Form> uDijalogu = null)
        {
            List<string> tekstovi = new List<string>();
            Timer tajmer = new Timer();
            tajmer.Interval = 100;
            tajmer.Tick += delegate
            {
                // Copy first, because answering a dialog can close or open forms while the list is
                // being walked.
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    // Only modal forms are answered, and each only once, since the same dialog
                    // stays open across several ticks.
                    if (!f.Modal || f.Tag as string == "odgovoreno") continue;
                    f.Tag = "odgovoreno";
                    // Forms with a msgbox_text field are treated as message boxes and report that
                    // text; other dialogs report their title.
                    FieldInfo poruka = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    tekstovi.Add(poruka != null ? (string)poruka.GetValue(f) : f.Text);
                    Form dijalog = f;
                    // posle ovog otkucaja, da bi poruke koje dijalog otvori takodje dobile odgovor
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        if (uDijalogu != null && poruka == null) uDijalogu(dijalog);
                        // Skipped if uDijalogu already closed the dialog.
                        if (dijalog.Visible) dijalog.DialogResult = odgovor;
                    });
                }
            };
            tajmer.Start();
            // Ticks still arrive while radnja waits in a modal dialog, because the dialog keeps
            // processing messages.
            try { radnja(); }
            finally { tajmer.Stop(); tajmer.Dispose(); }
            return tekstovi;
        }

        // Otvara karticu glavnog prozora na kojoj je kontrola (dugme radi samo kad se vidi)
        public static void Kartica(GlavnaForma forma, Control kontrola)
        {
            // The control must sit directly on a TabPage, or the cast fails.
            Polje<TabControl>(forma, "tabControl1").SelectedTab = (TabPage)kontrola.Parent;
        }

        // Unos u celiju kao kod korisnika: ulazak u izmenu, novi tekst, kraj izmene (CellEndEdit)
        public static void UrediCeliju(DataGridView mreza, string kolona, int red, string vrednost)
        {
            mreza.CurrentCell = mreza[kolona, red];
            mreza.BeginEdit(true);
            mreza.EditingControl.Text = vrednost;
            mreza.EndEdit();
        }

        // Artikli u bazi i u tabeli glavnog prozora
        public static void DodajArtikle(GlavnaForma forma, int broj)
        {
            podaciDataSet.ArtikliDataTable tabela = new podaciDataSet.ArtikliDataTable();
            for (int i = 1; i <= broj; i++)
                tabela.AddArtikliRow(i, 8600000 + i, "Artikal " + i, 10 * i, 1, false, i, 1, 0, 0, "", "", 5);
            forma.artikliTableAdapter.Update(tabela);
            // Update only writes to the database, so the form's table is refilled to show the new
            // rows.
            forma.artikliTableAdapter.Fill(forma.podaciDataSet.Artikli);
        }

        // Obradjuje poruke prozora dok uslov ne bude ispunjen (rad sa kasom ide u posebnim nitima)
        public static void Cekaj(Func<bool> uslov, int sekundi = 60)
        {
            DateTime kraj = DateTime.Now.AddSeconds(sekundi);
            while (!uslov())
            {
                if (DateTime.Now > kraj) throw new TimeoutException("Uslov nije ispunjen.");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
