using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using GalreVan.Stubs;
using Xunit;

// Mono's Windows Forms runs one message loop for the process, so the tests take turns on it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalreVan.Tests
{
    /// <summary>
    /// The program's main window and a stand-in card on its own pseudo-terminal, joined as a person
    /// joins them: the card's port is picked from the COM list and Connect is clicked. Every message
    /// box is answered Yes (or OK) and its text kept in Boxes.
    /// </summary>
    public class CardFixture : IDisposable
    {
        /// <summary>The literal btnPasswordUnlock_Click compares with.</summary>
        public const string FullPassword = "P@ssw0rd!";

        static readonly Control uiThread = StartUiThread();
        static int lastPort = 40;

        public DeviceStandIn Device { get; }
        public GalreVanForm Form { get; private set; }
        public string PortName { get; }
        public List<string> Boxes { get; } = new List<string>();
        /// <summary>What the stand-in card reported, such as "host interface 0 committed".</summary>
        public List<string> DeviceLog { get; } = new List<string>();
        System.Windows.Forms.Timer boxAnswerer;

        public CardFixture() : this(true)
        {
        }

        public CardFixture(bool connect)
        {
            PortName = "COM" + Interlocked.Increment(ref lastPort);
            Device = new DeviceStandIn(PortName, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card.seed"));
            Device.Log += message =>
            {
                lock (DeviceLog)
                {
                    DeviceLog.Add(message);
                }
            };
            Device.Start();
            Ui(() =>
            {
                boxAnswerer = new System.Windows.Forms.Timer { Interval = 50 };
                boxAnswerer.Tick += (sender, e) => AnswerBoxes();
                boxAnswerer.Start();
                Form = new GalreVanForm();
                Form.Show();
            });
            if (connect)
            {
                Connect();
            }
        }

        /// <summary>Picks this card's port in the COM list and clicks Connect.</summary>
        public void Connect(string connectButton = "btnConnect")
        {
            Ui(() =>
            {
                ComboBox ports = Get<ComboBox>("cBoxComPort");
                Call("cBoxComPort_DropDown", ports, EventArgs.Empty);
                ports.SelectedItem = ports.Items.Cast<string>().First(item => item.StartsWith(PortName + " - "));
            });
            Click(connectButton);
        }

        /// <summary>Runs on the form's thread; an exception thrown there is thrown here.</summary>
        public void Ui(Action action)
        {
            Exception failure = null;
            uiThread.Invoke((MethodInvoker)delegate
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    failure = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                }
            });
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        public T Ui<T>(Func<T> read)
        {
            T value = default(T);
            Ui(() => { value = read(); });
            return value;
        }

        /// <summary>A control or other field of the main window, by its name.</summary>
        public T Get<T>(string field)
        {
            FieldInfo info = typeof(GalreVanForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)info.GetValue(Form);
        }

        public string Text(string control)
        {
            return Ui(() => Get<Control>(control).Text);
        }

        public void Type(string box, string text)
        {
            Ui(() => Get<Control>(box).Text = text);
        }

        public bool Visible(string control)
        {
            return Ui(() => Get<Control>(control).Visible);
        }

        /// <summary>Whether a check box or radio button is checked.</summary>
        public bool Checked(string button)
        {
            return Ui(() => Get<ButtonBase>(button) is RadioButton radio ? radio.Checked : ((CheckBox)Get<ButtonBase>(button)).Checked);
        }

        /// <summary>The checked items of a CheckedListBox.</summary>
        public string[] Ticked(string list)
        {
            return Ui(() => Get<CheckedListBox>(list).CheckedItems.Cast<string>().ToArray());
        }

        /// <summary>The indices of the checked items of a CheckedListBox.</summary>
        public int[] CheckedIndices(string list)
        {
            return Ui(() => Get<CheckedListBox>(list).CheckedIndices.Cast<int>().ToArray());
        }

        public void Click(string button)
        {
            Ui(() => Get<Button>(button).PerformClick());
        }

        /// <summary>Calls one of the window's own methods, such as an event handler, by name.</summary>
        public object Call(string method, params object[] args)
        {
            return typeof(GalreVanForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(Form, args);
        }

        /// <summary>Calls a control's protected On... method, as the user's input does.</summary>
        public void Raise(string control, string method, EventArgs args)
        {
            Ui(() => typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Get<Control>(control), new object[] { args }));
        }

        public void ClickStatusText(int times)
        {
            for (int i = 0; i < times; i++)
            {
                Raise("ConnectionStatTxt", "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            }
        }

        /// <summary>Settings tab, eleven clicks on the status text, the Advanced node, then the password and Enter.</summary>
        public void OpenServicePage(string password = FullPassword)
        {
            Select("treeNodeSettings");
            ClickStatusText(11);
            Select("treeNodeAdvanced");
            Type("txtPasswordBox", password);
            Raise("txtPasswordBox", "OnKeyPress", new KeyPressEventArgs((char)Keys.Enter));
        }

        /// <summary>How many of the card's reports so far contain the text.</summary>
        public int Logged(string text)
        {
            lock (DeviceLog)
            {
                return DeviceLog.Count(message => message.Contains(text));
            }
        }

        /// <summary>Waits, up to a minute, until the condition holds.</summary>
        public void WaitUntil(Func<bool> condition)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < end, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>Selects a tree node by its Name, as a click on it does.</summary>
        public void Select(string node)
        {
            Ui(() =>
            {
                TreeView tree = Get<TreeView>("treeViewDevice");
                tree.SelectedNode = tree.Nodes.Find(node, true).First();
            });
        }

        /// <summary>Returns the message boxes shown since the last call, and forgets them.</summary>
        public List<string> TakeBoxes()
        {
            lock (Boxes)
            {
                List<string> shown = Boxes.ToList();
                Boxes.Clear();
                return shown;
            }
        }

        void AnswerBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                lock (Boxes)
                {
                    Boxes.Add(text == null ? box.Text : (string)text.GetValue(box));
                }
                Button answer = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes")
                    ?? box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "OK");
                if (answer != null)
                {
                    answer.PerformClick();
                }
                else
                {
                    box.DialogResult = DialogResult.OK;
                }
            }
        }

        static Control StartUiThread()
        {
            Control pump = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                pump = new Control();
                pump.CreateControl();
                IntPtr handle = pump.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return pump;
        }

        public void Dispose()
        {
            Ui(() =>
            {
                Get<System.IO.Ports.SerialPort>("serialPort1").Close();
                Get<System.Windows.Forms.Timer>("timer1").Stop();
                Form.Close();
                Form.Dispose();
                boxAnswerer.Stop();
            });
            Device.Dispose();
        }
    }
}
