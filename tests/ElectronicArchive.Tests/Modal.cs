using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElectronicArchive.PL;

// Modal and frmMessage look for forms in Application.OpenForms, which every thread shares: the test
// classes run one after another, so that none answers another's forms.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ElectronicArchive.Tests
{
    /// <summary>
    /// Runs code that shows modal forms without blocking: each modal form that opens is handed once
    /// to the handler (which fills it in and closes it), and each frmMessage is read and closed.
    /// Returns the texts of the messages shown.
    /// </summary>
    public static class Modal
    {
        public static List<string> Run(Action action, Action<Form> handler = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !f.Modal || !seen.Add(f)) continue;
                    if (f is frmMessage)
                    {
                        messages.Add(Texts(f));
                        f.Close();
                    }
                    // Outside the tick, so that a message the handler's click shows is answered too.
                    else if (handler != null) f.BeginInvoke(handler, f);
                    else f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return messages;
        }

        /// <summary>The text of the form's labels.</summary>
        public static string Texts(Control c)
        {
            return string.Concat(c.Controls.Cast<Control>().Select(x => (x is Telerik.WinControls.UI.RadLabel ? x.Text : "") + Texts(x)));
        }
    }
}
