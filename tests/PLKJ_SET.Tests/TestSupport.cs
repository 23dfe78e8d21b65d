using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PLKJ_SET.Tests
{
    /// <summary>
    /// The definition files loaded once, as the start loads them (a second read is refused).
    /// </summary>
    static class Definitions
    {
        private static readonly Lazy<bool> mLoaded = new Lazy<bool>(MainForm.LoadDefinitions);

        /// <summary>Loads the definitions, with a header that reads back.</summary>
        public static void Load()
        {
            Assert.True(mLoaded.Value);
            Global.GlobalModes.ModelName = "TEST";
            Global.GlobalModes.DataVer = "1.00";
        }

        public static Digital Digi(string pName)
        {
            return Global.GlobalModes.SearchDigital(pName);
        }

        public static string TempDir()
        {
            string wDir = Path.Combine(Path.GetTempPath(), "pt" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(wDir);
            return wDir;
        }
    }

    /// <summary>
    /// The feed window's grid, used as a user would: typing into a cell and pressing keys.
    /// </summary>
    static class Feed
    {
        public const int A_COL = 17;

        public static FarPoint.Win.Spread.FpSpread Grid(Form pWindow)
        {
            return (FarPoint.Win.Spread.FpSpread)Dialogs.Find(pWindow, "grid");
        }

        public static string Text(Form pWindow, int pRow, int pCol)
        {
            return Grid(pWindow).ActiveSheet.Cells[pRow, pCol].Text;
        }

        public static void Type(Form pWindow, int pRow, int pCol, string pText)
        {
            DataGridView wView = (DataGridView)Grid(pWindow).Controls[0];
            wView.CurrentCell = wView[pCol, pRow];
            wView.BeginEdit(true);
            wView.EditingControl.Text = pText;
            wView.EndEdit();
        }

        public static void Key(Form pWindow, Keys pKeys)
        {
            object[] wArgs = new object[] { new Message(), pKeys };
            typeof(FarPoint.Win.Spread.FpSpread).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Grid(pWindow), wArgs);
        }
    }

    /// <summary>
    /// Runs an action and answers the modal forms that it opens (message boxes and dialogs), in
    /// order, each reply waiting for the form of its title, as a user would. A form that waits
    /// two seconds for a reply that fits is cancelled, so no test hangs.
    /// </summary>
    static class Dialogs
    {
        public class Reply
        {
            public string Title;
            public Action<Form> Act;
        }

        public static Reply On(string pTitle, Action<Form> pAct)
        {
            return new Reply { Title = pTitle, Act = pAct };
        }

        /// <summary>Returns the titles of the forms answered, in order.</summary>
        public static List<string> Answer(Action pAction, params Reply[] pReplies)
        {
            List<string> wSeen = new List<string>();
            Queue<Reply> wReplies = new Queue<Reply>(pReplies);
            HashSet<Form> wBefore = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            HashSet<Form> wRunning = new HashSet<Form>();
            Form wWaiting = null;
            DateTime wSince = DateTime.Now;
            Timer wTimer = new Timer();
            wTimer.Interval = 50;
            wTimer.Tick += (sender, e) =>
            {
                Form wForm = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !wBefore.Contains(f));
                if (null == wForm || wRunning.Contains(wForm)) return;
                if (wForm != wWaiting)
                {
                    wWaiting = wForm;
                    wSince = DateTime.Now;
                }
                Reply wReply = 0 < wReplies.Count && wReplies.Peek().Title == wForm.Text ? wReplies.Dequeue() : null;
                if (null == wReply)
                {
                    if ((DateTime.Now - wSince).TotalSeconds < 2) return;
                    wReply = On(wForm.Text, Press(DialogResult.Cancel));
                }
                wSeen.Add(wForm.Text);
                wRunning.Add(wForm);
                wWaiting = null;
                // The reply runs after this tick, so that a dialog it opens gets its own ticks.
                wForm.BeginInvoke((MethodInvoker)(() =>
                {
                    wReply.Act(wForm);
                    wRunning.Remove(wForm);
                }));
            };
            wTimer.Start();
            try
            {
                pAction();
            }
            finally
            {
                wTimer.Stop();
                wTimer.Dispose();
            }
            return wSeen;
        }

        public static Action<Form> Press(DialogResult pResult)
        {
            return f => f.DialogResult = pResult;
        }

        public static Action<Form> Click(string pButton)
        {
            return f => ((Button)Find(f, pButton)).PerformClick();
        }

        public static Action<Form> Type(string pTextBox, string pText, string pButton)
        {
            return f => { Find(f, pTextBox).Text = pText; ((Button)Find(f, pButton)).PerformClick(); };
        }

        public static Control Find(Control pParent, string pName)
        {
            return pParent.Controls.Find(pName, true)[0];
        }
    }
}
