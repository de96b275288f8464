/*
 * A progress window whose label and bar are driven from outside through internal setters. Each
 * setter writes straight to a control, and most of them call Application.DoEvents so the window
 * repaints while the caller's work keeps the UI thread busy. A single shared form sits in the
 * static Instance field. The static constructor creates it, and GetInstance swaps in a fresh one.
 * Completion events reach the form through Invoke on Instance.
 */
using System;
using System.Windows.Forms;
using Localization;
using ResultEvents;

namespace App.Progress
{
    /// <summary>
    /// 软件启动时显示的进度窗口，显示当前阶段文字和进度条
    /// </summary>
    internal class ProgressForm : Form
    {
        private static UiMessages.UploadDownloadMessages messages;
        public static ProgressForm Instance;
        static ProgressMode mode;
        static int refreshInterval;
        static int timeout;
        static Handlers.ActiveProject activeProject;
        static bool isClosing = false;
        private System.ComponentModel.IContainer components = null;

        //进度条
        private System.Windows.Forms.ProgressBar progressBar;
        //跳过按钮
        private System.Windows.Forms.Button skipButton;
        //显示当前阶段文字标签的位置
        private System.Windows.Forms.Label stageLabel;
        //显示过程中状态消息标签
        private System.Windows.Forms.Label statusLabel;

        /// <summary>
        /// Runs once, on first use of the class, so Instance already exists before any caller reads
        /// it.
        /// </summary>
        static ProgressForm()
        {
            messages = UiMessages.UploadDownloadTexts;
            Instance = new ProgressForm();
            refreshInterval = 200;
            timeout = 1000;
        }

        /// <summary>
        /// 进度条属性
        /// </summary>
        public static ProgressBar Bar { get => null; }
        /// <summary>
        /// 静态方法为窗体对象赋值
        /// </summary>
        internal static ProgressForm GetInstance()
        {
            // Each call replaces Instance with a new form. The previous form is not closed or
            // disposed here.
            Instance = new ProgressForm();
            return Instance;
        }

        /// <summary>
        /// 外部访问，避免进度条和启动标签信息被主窗体调用，告知该窗体要显示的标签和进度条
        /// </summary>
        internal void SetStatus(string text, int value)
        {
            // Calls SetDetail first so that the DoEvents inside SetProgress also repaints the new
            // label text.
            SetDetail(text);
            SetProgress(value);
        }

        /// <summary>
        /// 外部访问，避免进度条和启动标签信息被主窗体调用，告知该窗体要显示的标签和进度条
        /// </summary>
        internal void SetProgress(int value)
        {
            // Clamps the value into the bar's range before assigning it. With Minimum 0 and
            // Maximum 100, a value of 150 becomes 100 and a value of -5 becomes 0.
            value = Math.Min(value, progressBar.Maximum);
            value = Math.Max(value, progressBar.Minimum);
            progressBar.Value = value;
            // Pumps pending window messages so the bar redraws even when the caller is blocking
            // the UI thread.
            Application.DoEvents();
        }

        /// <summary>
        /// 外部访问，避免进度条和启动标签信息被主窗体调用，告知该窗体要显示的标签和进度条
        /// </summary>
        internal void SetDetail(string text)
        {
            stageLabel.Text = text;
        }

        /// <summary>
        /// 外部访问，避免进度条和启动标签信息被主窗体调用，告知该窗体要显示的标签和进度条
        /// </summary>
        internal void AdvanceBy(int step)
        {
            // ProgressBar.Increment keeps the result inside Minimum..Maximum, so an oversized step
            // stops at the end of the bar.
            progressBar.Increment(step);
            Application.DoEvents();
        }

        /// <summary>
        /// 外部访问，避免进度条和启动标签信息被主窗体调用，告知该窗体要显示的标签和进度条
        /// </summary>
        internal void SetMaximum(int maximum)
        {
            progressBar.Maximum = maximum;
        }

        /// <summary>
        /// 外部访问，避免进度条和启动标签信息被主窗体调用，告知该窗体要显示的标签和进度条
        /// </summary>
        internal void SetMinimum(int minimum)
        {
            progressBar.Minimum = minimum;
        }

        /// <summary>
        /// 外部访问，避免进度条和启动标签信息被主窗体调用，告知该窗体要显示的标签和进度条
        /// </summary>
        internal void SetStepSize(int size)
        {
            progressBar.Step = size;
        }

        /// <summary>
        /// 外部访问，避免进度条和启动标签信息被主窗体调用，告知该窗体要显示的标签和进度条
        /// </summary>
        internal void Reset()
        {
            progressBar.Value = progressBar.Minimum;
            Application.DoEvents();
        }

        /// <summary>
        /// 外部访问，避免进度条和启动标签信息被主窗体调用，告知该窗体要显示的标签和进度条
        /// </summary>
        internal void SetTotalSteps(int count)
        {
            // Has the same effect as SetMaximum: the number of steps becomes the bar's upper
            // bound.
            progressBar.Maximum = count;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        private ProgressForm()
        {
            // The constructor is private, so forms are created only by the static constructor or
            // by GetInstance.
            InitializeComponent();
        }

        /// <summary>
        /// 步骤变化时的处理
        /// </summary>
        public void OnStepChanged(object sender, ResultEventArgs e)
        {
        }

        /// <summary>
        /// 完成时的处理
        /// </summary>
        public void OnCompleted(object sender, StatusEvents.PlcStatusEventArgs e)
        {
            RunInitialization(sender, EventArgs.Empty);
        }

        /// <summary>
        /// 开始初始化
        /// </summary>
        private void RunInitialization(object sender, EventArgs e)
        {
            // Marshals the work onto the thread that owns Instance and blocks the caller until it
            // finishes. Invoke needs Instance's window handle to exist already.
            Instance.Invoke(new MethodInvoker(delegate
            {
                Application.DoEvents();
            }));
        }

        /// <summary>
        /// 进度条超时后的处理
        /// </summary>
        private void WaitForTimeout()
        {
        }

        /// <summary>
        /// 跳过按钮关联方法
        /// </summary>
        private void SkipButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 窗口关闭后的处理
        /// </summary>
        private void ProgressForm_FormClosed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 是否为全屏的标志
        /// </summary>
        private bool IsFullScreen()
        {
            return true;
        }

        /// <summary>
        /// 启用跳过按钮
        /// </summary>
        internal bool EnableSkipButton()
        {
            // Acts on the form held in Instance, which need not be this object, and always returns
            // true.
            Instance.skipButton.Enabled = true;
            return true;
        }

        /// <summary>
        /// 资源释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout stacks the two labels and the bar down the left edge. The skip button's right
        /// edge (297 + 75 = 372) lines up with the bar's right edge (12 + 360 = 372), which leaves
        /// a 12-pixel margin inside the 384-pixel client width.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.skipButton = new System.Windows.Forms.Button();
            this.stageLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // stageLabel
            // 
            this.stageLabel.AutoSize = true;
            this.stageLabel.Location = new System.Drawing.Point(12, 12);
            this.stageLabel.Name = "stageLabel";
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(12, 36);
            this.statusLabel.Name = "statusLabel";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 60);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(360, 20);
            // 
            // skipButton
            // 
            this.skipButton.Location = new System.Drawing.Point(297, 90);
            this.skipButton.Name = "skipButton";
            this.skipButton.Size = new System.Drawing.Size(75, 23);
            this.skipButton.Text = "跳过";
            this.skipButton.Click += new System.EventHandler(this.SkipButton_Click);
            // 
            // ProgressForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 125);
            this.Controls.Add(this.stageLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.skipButton);
            this.Name = "ProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProgressForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
