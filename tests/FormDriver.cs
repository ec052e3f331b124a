using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YandexParser.Tests
{
    /// <summary>
    /// frmMain as Program creates it, shown, with its private fields at hand. While it lives, a
    /// timer answers each modal dialog (file dialogs, MessageBox) with its AcceptButton.
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        public readonly frmMain Form;
        private readonly Timer _answer = new Timer { Interval = 100 };

        public FormDriver()
        {
            _answer.Tick += delegate
            {
                Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                if (dialog != Form && dialog.AcceptButton != null)
                    dialog.BeginInvoke((Action)(() => dialog.AcceptButton.PerformClick()));
            };
            _answer.Start();
            Form = new frmMain();
            Form.Show();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Press(string button)
        {
            Get<Button>(button).PerformClick();
        }

        // Hidden, not closed: frmMain_FormClosing ends the process.
        public void Dispose()
        {
            _answer.Dispose();
            Form.Hide();
        }
    }
}
