// Properties
using ValtaVan.Properties;
// Exception Logging
using CALVERENCommon.ExceptionLog;
// .Net
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
// For Single Instance Splash Screen
using System.Threading;
using System.Reflection;
using System.Runtime.InteropServices;
using Rentadex.Bellelor.AssemblyManager;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using CALVERENCommon;

namespace ValtaVan.SplashScreen
{
    /// <summary>
    /// Borderless, rounded, top-most window that fades in and then either closes itself or waits
    /// for a language choice, depending on how ShowSplashScreen launched it.
    /// </summary>
    public class SplashScreen : Form
    {
        #region gdi32.dll enumerations
        /// <summary>
        /// Windows GDI call that builds a rounded-rectangle region from two corner points and the
        /// corner ellipse size; the constructor turns the returned handle into the form's Region,
        /// so only that shape is drawn and clickable.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,     // x-coordinate of upper-left corner
            int nTopRect,      // y-coordinate of upper-left corner
            int nRightRect,    // x-coordinate of lower-right corner
            int nBottomRect,   // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );
        #endregion
        #region statics  
        /** splash screen fade in/out opacity change */
        private const double OPACITY_CHANGE = 0.02;
        /** splash screen fade in/out timer tick */
        private const int TIMER_INTERVAL = 50;
        /** static timer ticker */
        private const int MAX_TICK_COUNT = 50; 
        #endregion
        #region members
        /** Global static instance of SplashScreen */
        private static SplashScreen mSplashScreen = null;
        /** Global Threaded Instance of SplashScreen */
        private static Thread mThread;
        /** Fade-In-Out Timer*/
        private System.Windows.Forms.Timer mTimer;
        /** Version Information Label*/
        private Label mVersionLabel;
        /** Close Button */
        private Button mCloseButton;
        /** Minimize Button */
        private Button mMinimizeButton;
        /** copyright label*/
        private Label mCopyrightLabel;
        /** logo sprite*/
        private PictureBox mPointerPictureBox;
        /** Language Control User Selection*/
        private LanguageControl.LanguageControl mLanguageControl; 
        /** autoclose flag */
        private bool mbAutoCloseForm;
        /** close button flag */
        private bool mbCloseButtonClick;
        /** timer ticker*/
        private int mnTickCount;
        /** designer components */
        private System.ComponentModel.IContainer components;
        private Label label1;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because the rounded region below reads Width and
        /// Height, which it sets; Opacity starts at 0 so the timer can fade the form in from
        /// invisible.
        /// </summary>
        public SplashScreen()
        {
            // Textual layout
            InitializeComponent();

            // No title bar, border style
            FormBorderStyle = FormBorderStyle.None;
            // The rounded corners 
            this.Region = System.Drawing.Region.FromHrgn(
                CreateRoundRectRgn(
                    0,                      // x-coordinate of upper-left corner
                    0,                      // y-coordinate of upper-left corner
                    this.Width, // x-coordinate of lower-right corner
                    this.Height, // y-coordinate of lower-right corner
                    40,                     // width of ellipse
                    40                      // height of ellipse
                    ));
            
            // fade in/out start opacity
            Opacity = 0.0;
             
            // set our title label
            Assembly ThisExe = Assembly.GetExecutingAssembly(); 
            // The version label shows the title of the entry assembly, the program that was
            // launched, not necessarily this executing assembly.
            mVersionLabel.Text = AssemblyExtensions.GetTitle(Assembly.GetEntryAssembly());
            // Joins this executing assembly's file LegalCopyright with the entry assembly's
            // company name, separated by one space.
            mCopyrightLabel.Text = FileVersionInfo.GetVersionInfo(ThisExe.Location).LegalCopyright + " " + AssemblyExtensions.GetCompanyName(Assembly.GetEntryAssembly());
             
            // set globals
            mbAutoCloseForm = true;
            // These defaults assume the auto-close mode; ShowSplashScreen sets AutoCloseForm again
            // before Application.Run, early enough for SplashScreen_Load to see the chosen value.
            mbCloseButtonClick = false;
            mnTickCount = 0;    
              
            // start timer
            mTimer.Interval = TIMER_INTERVAL;
            // Start is called on the thread that later runs this form's message loop, so Tick is
            // raised there and the handler can change Opacity and call Close directly.
            mTimer.Start();
        }

        /// <summary>
        /// Runs when the form is first shown; only in the non-auto-close mode, where no language
        /// has been chosen yet, does it add a language selector at (10, 10), whose callback
        /// LanguageEvent closes the splash.
        /// </summary>
        private void SplashScreen_Load(object sender, EventArgs e)
        {
            // if this is a user change disaplay the version (ie, don't autoclose
            if (mbAutoCloseForm == false)
            {
                // Layout is suspended while the selector is created and added, and ResumeLayout
                // sits in finally so layout resumes even when construction throws and is only
                // logged.
                SuspendLayout();

                try
                { 
                    mLanguageControl = new ValtaVan.LanguageControl.LanguageControl(new EventHandler(LanguageEvent));    
                    mLanguageControl.BackColor = Color.White;
                    mLanguageControl.Location = new Point(10, 10);
                    Controls.Add(mLanguageControl); 
                }

                catch (Exception ex)
                {
                    ExceptionLog.Instance.Write("SplashScreen.SplashScreen_Load", ex);
                }

                finally
                {
                    ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Closing ends the Application.Run loop running this form; in the blocking mode of
        /// ShowSplashScreen this is what lets the calling thread continue.
        /// </summary>
        private void LanguageEvent(object sender, EventArgs e)
        {
            try
            {
                Close();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SplashScreen.LanguageEvent", ex);
            }
        }

        /// <summary>
        /// Each 50 ms tick raises Opacity by 0.02, so 50 ticks, about 2.5 seconds, take it from 0
        /// to about 1, which is also when MAX_TICK_COUNT stops the timer.
        /// </summary>
        private void mTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // tick
                mnTickCount++;

                // fade in
                if (Opacity < 1) Opacity += OPACITY_CHANGE;

                // close down
                if (mnTickCount >= MAX_TICK_COUNT)
                {
                    // At the cap fading stops; in auto-close mode the form closes, otherwise it
                    // stays open, for example until a language is chosen.
                    mTimer.Stop();
                    if (mbAutoCloseForm) Close();
                }

                // close down
                if (mbCloseButtonClick == true)
                {
                    // Carries out a close request that mCloseButton_Click deferred by setting the
                    // flag.
                    Close();
                }
            }
            catch(Exception ex)
            {
                ExceptionLog.Instance.Write("SplashScreen.mTimer_Tick", ex);
            }
        }
        #region splash screen show
        // Show the Splash Screen (Loading...)
        public static void ShowSplashScreen()
        {
            CALVERENCommon.Properties.Settings AppSettings = CALVERENCommon.Properties.Settings.Default;

            try
            {
                // Make sure it is only launched once.
                if(mSplashScreen != null) return;

                CALVERENCommon.LanguageData.ControlXml controlXml = new CALVERENCommon.LanguageData.ControlXml();
                controlXml.Read(CALVERENCommon.ApplicationFileManagement.GetLangaugeSelectionXmlFilePath());
                
                // A non-empty current language means one was already chosen: the splash then runs
                // on its own thread and this method returns at once; otherwise it runs on the
                // calling thread and blocks until it closes.
                if (!string.IsNullOrEmpty(controlXml.Current))
                {
                    mThread = new Thread(new ThreadStart(delegate()
                    {
                        mSplashScreen = new SplashScreen();
                        
                        mSplashScreen.AutoCloseForm = true;
                        mSplashScreen.CloseButton.Visible = true;
                        mSplashScreen.MinimizeButton.Visible = true;
                        mSplashScreen.PointerPictureBox.Visible = false; 

                        Application.Run(mSplashScreen);
                    }));

                    // As a background thread it does not keep the process alive once the other
                    // threads end, and Windows Forms controls need an STA thread.
                    mThread.IsBackground = true;
                    mThread.SetApartmentState(ApartmentState.STA);
                    mThread.Start();
                }
                else
                {
                    mSplashScreen = new SplashScreen();

                    // Auto-close off makes SplashScreen_Load add the language selector; with the
                    // window buttons hidden, choosing a language is the way the form closes.
                    mSplashScreen.AutoCloseForm = false;
                    mSplashScreen.CloseButton.Visible = false;
                    mSplashScreen.MinimizeButton.Visible = false;
                    mSplashScreen.PointerPictureBox.Visible = true;

                    // Blocks this thread in a message loop until the form is closed.
                    Application.Run(mSplashScreen);
                }
            }
            catch(Exception ex)
            {
                ExceptionLog.Instance.Write("SplashScreen.ShowSplashScreen", ex);
            }
        }
        #endregion
        private void mMinimizeButton_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            // While the background splash thread is alive, the click only sets a flag that
            // mTimer_Tick acts on; otherwise the form closes at once.
            if (mThread.IsAlive == true)
            {
                mbCloseButtonClick = true;
                return;
            }

            Close();
        }

        /// <summary>
        /// Lets ShowSplashScreen set control visibility per launch mode; assigning a new control
        /// only replaces the field and does not put that control on the form.
        /// </summary>
        public Button MinimizeButton
        {
            get { return mMinimizeButton; }
            set { mMinimizeButton = value; }
        }

        public Button CloseButton
        {
            get { return mCloseButton; }
            set { mCloseButton = value; }
        }

        public PictureBox PointerPictureBox
        {
            get { return mPointerPictureBox; }
            set { mPointerPictureBox = value; }
        }

        /// <summary>
        /// SplashScreen_Load reads this once and every timer tick reads it, so it must be set
        /// before Application.Run to decide whether the language selector appears.
        /// </summary>
        public bool AutoCloseForm
        {
            get { return mbAutoCloseForm; }
            set { mbAutoCloseForm = value; }
        }

        private void mCopyrightLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposing components also disposes mTimer, which InitializeComponent created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
            this.mTimer = new System.Windows.Forms.Timer(this.components);
            this.mVersionLabel = new System.Windows.Forms.Label();
            this.mCloseButton = new System.Windows.Forms.Button();
            this.mMinimizeButton = new System.Windows.Forms.Button();
            this.mCopyrightLabel = new System.Windows.Forms.Label();
            this.mPointerPictureBox = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mPointerPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // mTimer
            // 
            this.mTimer.Tick += new System.EventHandler(this.mTimer_Tick);
            // 
            // mVersionLabel
            // 
            this.mVersionLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mVersionLabel.AutoSize = true;
            this.mVersionLabel.BackColor = System.Drawing.Color.Transparent;
            this.mVersionLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mVersionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(76)))), ((int)(((byte)(151)))));
            this.mVersionLabel.Location = new System.Drawing.Point(237, 178);
            this.mVersionLabel.Name = "mVersionLabel";
            this.mVersionLabel.Size = new System.Drawing.Size(171, 27);
            this.mVersionLabel.TabIndex = 0;
            this.mVersionLabel.Text = "RD Manager™";
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(19)))), ((int)(((byte)(26)))));
            this.mCloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mCloseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCloseButton.ForeColor = System.Drawing.Color.White;
            this.mCloseButton.Location = new System.Drawing.Point(606, 2);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(21, 25);
            this.mCloseButton.TabIndex = 1;
            this.mCloseButton.Text = "X";
            this.mCloseButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mCloseButton.UseVisualStyleBackColor = false;
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mMinimizeButton
            // 
            this.mMinimizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mMinimizeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(128)))), ((int)(((byte)(149)))));
            this.mMinimizeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mMinimizeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mMinimizeButton.ForeColor = System.Drawing.Color.White;
            this.mMinimizeButton.Location = new System.Drawing.Point(583, 2);
            this.mMinimizeButton.Name = "mMinimizeButton";
            this.mMinimizeButton.Size = new System.Drawing.Size(21, 25);
            this.mMinimizeButton.TabIndex = 2;
            this.mMinimizeButton.Text = "-";
            this.mMinimizeButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mMinimizeButton.UseVisualStyleBackColor = false;
            this.mMinimizeButton.Click += new System.EventHandler(this.mMinimizeButton_Click);
            // 
            // mCopyrightLabel
            // 
            this.mCopyrightLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCopyrightLabel.AutoSize = true;
            this.mCopyrightLabel.BackColor = System.Drawing.Color.Transparent;
            this.mCopyrightLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCopyrightLabel.ForeColor = System.Drawing.Color.Black;
            this.mCopyrightLabel.Location = new System.Drawing.Point(217, 214);
            this.mCopyrightLabel.Name = "mCopyrightLabel";
            this.mCopyrightLabel.Size = new System.Drawing.Size(211, 15);
            this.mCopyrightLabel.TabIndex = 3;
            this.mCopyrightLabel.Text = "Copyright © 2019 Bellelor Ltd.";
            this.mCopyrightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mCopyrightLabel.Click += new System.EventHandler(this.mCopyrightLabel_Click);
            // 
            // mPointerPictureBox
            // 
            this.mPointerPictureBox.BackColor = System.Drawing.Color.White;
            this.mPointerPictureBox.Image = global::ValtaVan.Properties.Resources.Pointer;
            this.mPointerPictureBox.Location = new System.Drawing.Point(34, 2);
            this.mPointerPictureBox.Name = "mPointerPictureBox";
            this.mPointerPictureBox.Size = new System.Drawing.Size(26, 26);
            this.mPointerPictureBox.TabIndex = 4;
            this.mPointerPictureBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(287, 260);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(271, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "RdManager is compatible with 7100+ 8100+ CalverenLocator";
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::ValtaVan.Properties.Resources.RADIODET_LOGO_R_RGB;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(641, 277);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mPointerPictureBox);
            this.Controls.Add(this.mCopyrightLabel);
            this.Controls.Add(this.mMinimizeButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mVersionLabel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashScreen";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SplashScreen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mPointerPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion       
    }
}
