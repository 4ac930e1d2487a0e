using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share the program's folder and one display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EDIConnect_Configurations.Tests
{
    /// <summary>Opens a window as Program does and drives its controls by name.</summary>
    internal sealed class Ui : IDisposable
    {
        public static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;
        public readonly Form Form;

        public Ui(params string[] args)
        {
            Form = Program.CreateForm(args);
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true)[0];

        public string Status => Get<Label>("label5").Text;

        public void Click(string button) => Get<Button>(button).PerformClick();

        /// <summary>Pumps messages until an async handler has finished.</summary>
        public void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done(), "still waiting; status: " + Status);
        }

        /// <summary>Puts a placeholder for another program in the program's folder, or removes it.</summary>
        public static void Exe(string name, bool present)
        {
            string path = Path.Combine(BaseDir, name);
            if (present)
                File.WriteAllText(path, "");
            else
                File.Delete(path);
        }

        public void Dispose() => Form.Dispose();
    }
}
