/*
 * A small dialog that runs its parent WaitWindow's worker method in the background and closes
 * itself when the work ends. Once the form is shown, OnShown starts DoWork through an asynchronous
 * delegate, with WorkComplete as the callback. WorkComplete moves back to the UI thread, keeps the
 * worker's result or its exception in _Result or _Error, and then closes the form. The worker
 * receives this form as its sender and can update the labels and progress bar through the Set
 * methods. Cancel and the button only close the form and do not signal the worker.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cybeno
{
    /// <summary>
    /// Provides a window to notify the user that a long running process is underway and gives status information.
    /// </summary>
    internal class WaitWindowGUI : Form
    {
        /// <summary>
        /// Read only in the Load handler, so it must be set before the form is first shown to
        /// switch the bar to marquee style.
        /// </summary>
        bool Call_From_Browse = false;
        WaitWindow _Parent;

        /// <summary>
        /// Holds args.Result from the worker, which WorkComplete fills just before closing the
        /// form.
        /// </summary>
        internal object _Result;
        /// <summary>
        /// Holds the exception thrown by the worker, rethrown by EndInvoke and caught in
        /// WorkComplete.
        /// </summary>
        internal Exception _Error;
        IAsyncResult threadResult;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label MessageLabel;
        public System.Windows.Forms.ProgressBar Marque;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label label1;

        /// <summary>
        /// Constructor, takes the creating WaitWindow as a parameter.
        /// </summary>
        /// <param name="parent">WaitWindow that creates this form.</param>
        public WaitWindowGUI(WaitWindow parent)
            : base()
        {
            InitializeComponent();
            _Parent = parent;
            this.StartPosition = FormStartPosition.CenterParent;
        }
        internal void Set_Dilay_Dilivery_Message(string message)
        {
            label1.Text = message;
        }
        internal void SetMessage(string message)
        {
            MessageLabel.Text = message;
        }
        internal void SetMax(int max)
        {
            Marque.Maximum = max;
        }
        internal void SetMin(int min)
        {
            Marque.Minimum = min;
        }
        /// <summary>
        /// The value must lie between Marque's Minimum and Maximum, or the ProgressBar throws
        /// ArgumentOutOfRangeException, so set the range first.
        /// </summary>
        internal void SetCounter(int Count)
        {
            Marque.Value = Count;
        }
        internal void Set_Call_From_Browser(bool browser)
        {
            Call_From_Browse = browser;
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);


            FunctionInvoker<object> invoker = new FunctionInvoker<object>(DoWork);

            // The invoker is passed as the async state so that WorkComplete can call EndInvoke on
            // the same delegate.
            threadResult = invoker.BeginInvoke(new AsyncCallback(WorkComplete), invoker);
            
        }


        internal object DoWork()
        {

            // The worker writes its output into args.Result, which is read back once the worker
            // returns.
            WaitWindowEventArgs args = new WaitWindowEventArgs(_Parent, _Parent._Args);

            if (_Parent._WorkerMethod != null)
            {
                _Parent._WorkerMethod(this, args);
            }

            return args.Result;
        }


        private void WorkComplete(IAsyncResult results)
        {
            // If Cancel already closed and disposed the form, the worker's result and any error
            // are dropped.
            if (!this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    // The callback runs on a pool thread, so it calls itself again on the UI
                    // thread before touching the form.
                    this.Invoke(new WaitWindow.MethodInvoker<IAsyncResult>(WorkComplete), new object[] { results });
                }
                else
                {
                    try
                    {
                        // EndInvoke rethrows any exception raised inside DoWork, which is why it
                        // is stored in _Error rather than left to escape.
                        _Result = ((WaitWindowGUI.FunctionInvoker<object>)results.AsyncState).EndInvoke(results);
                    }
                    catch (Exception ex)
                    {
                        _Error = ex;
                    }

                    this.Close();
                }
            }
        }

        internal void Cancel()
        {
            // Invoke lets a worker thread call Cancel as well as the UI thread.
            this.Invoke(new MethodInvoker(this.Close));
        }

        private void WaitWindowGUI_Load(object sender, EventArgs e)
        {
            if (Call_From_Browse == true)
            {
                Marque.Style = ProgressBarStyle.Marquee;
            }
            // Clears the designer's placeholder text on every load, so only
            // Set_Dilay_Dilivery_Message fills this label.
            label1.Text = string.Empty;
        }

        private delegate T FunctionInvoker<T>();

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting Abort before closing lets the code that showed the dialog tell a cancel
            // apart from a normal finish.
            DialogResult = DialogResult.Abort;
            this.Cancel();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Marque = new System.Windows.Forms.ProgressBar();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Marque
            // 
            this.Marque.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Marque.Location = new System.Drawing.Point(14, 36);
            this.Marque.MarqueeAnimationSpeed = 1;
            this.Marque.Name = "Marque";
            this.Marque.Size = new System.Drawing.Size(354, 18);
            this.Marque.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.Marque.TabIndex = 0;
            // 
            // MessageLabel
            // 
            this.MessageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.BackColor = System.Drawing.Color.Transparent;
            this.MessageLabel.Location = new System.Drawing.Point(14, 68);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(76, 13);
            this.MessageLabel.TabIndex = 1;
            this.MessageLabel.Text = "Please wait ...";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(284, 63);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(14, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Message for Delay Dilivery";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WaitWindowGUI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(381, 97);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.Marque);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 500);
            this.MinimizeBox = false;
            this.Name = "WaitWindowGUI";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Please wait";
            this.Load += new System.EventHandler(this.WaitWindowGUI_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
