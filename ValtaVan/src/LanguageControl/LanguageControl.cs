/*
 * Builds a vertical column of flag buttons, one for each subdirectory of the languages folder, and
 * reports which one was pressed. The constructor that takes a handler subscribes it and then
 * builds the buttons, each named after its directory and showing that directory's Flag.bmp. A
 * click saves the button's directory name to the language selection XML file, then forwards the
 * click to the subscribed handler. Failures at each step are written to the exception log, not
 * thrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALVERENCommon;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using ValtaVan.Event;

namespace ValtaVan.LanguageControl
{
    public class LanguageControl : UserControl
    {
        private IContainer components;

        /// <summary>
        /// Builds no buttons and subscribes no handler.
        /// </summary>
        public LanguageControl()
        {
        }
        /// <summary>
        /// The handler is subscribed before the buttons are built, so any click forwards to it.
        /// </summary>
        public LanguageControl(EventHandler languageEvent)
        {
            try
            {
                mLanguageEvent += new EventHandler(languageEvent);
                CreateLanguageControl();
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("LanguageControl.LanguageControl", exception);
            }
        }

        private void CreateLanguageControl()
        {
            this.SuspendLayout();
            // Buttons start 30 pixels down and each takes 32 pixels, matching the button height.
            Int32 yOffset = 30;

            try
            {
                String szLanguageDirectoryPath = ApplicationFileManagement.GetLanguagesFolderPath();
                // A missing languages folder gives an empty list, so no buttons are made and the
                // control is only 30 pixels high.
                String[] szLanguages = Directory.Exists(szLanguageDirectoryPath) ? Directory.GetDirectories(szLanguageDirectoryPath)
                                                                                     : Enumerable.Empty<String>().ToArray();

                foreach (String szDirectoryPath in szLanguages)
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(szDirectoryPath);
                    Console.WriteLine(directoryInfo.Name);
                    CreateLanguageButton(yOffset, directoryInfo.Name, Path.Combine(szDirectoryPath, "Flag.bmp"));
                    yOffset += 32;
                }

                this.Name = "LanguageControl";
                // Height is 30 plus 32 per language, covering the last button. For three languages
                // the buttons sit at 30, 62 and 94, and the height is 126.
                this.Size = new Size(68, 30 + 32 * szLanguages.Length);
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("LanguageControl.SetLanguageEvent", exception);
            }
            finally
            {
                // Runs in finally so layout resumes even if building the buttons fails partway.
                this.ResumeLayout(false);
            }
        }

        /// <summary>
        /// nYOffset is the button's top edge, szLanguage its directory name, and szImage the path
        /// to its flag bitmap.
        /// </summary>
        private void CreateLanguageButton(Int32 nYOffset, String szLanguage, String szImage)
        {
            try
            {
                Button mountedDriveButton = new Button();
                // A language without a Flag.bmp still gets a button, just with no image.
                mountedDriveButton.Image = File.Exists(szImage) ? Image.FromFile(szImage) : null;
                mountedDriveButton.Location = new System.Drawing.Point(6, nYOffset);
                mountedDriveButton.Name = szLanguage + "PB";
                // The directory name is stored in Tag, and LanguageEvent reads it back when the
                // button is clicked.
                mountedDriveButton.Tag = szLanguage;
                mountedDriveButton.FlatStyle = FlatStyle.Flat;
                mountedDriveButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
                mountedDriveButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(63, 156, 53);
                mountedDriveButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(152, 180, 194);
                mountedDriveButton.Size = new System.Drawing.Size(57, 32);
                mountedDriveButton.UseVisualStyleBackColor = true;
                mountedDriveButton.Click += new EventHandler(LanguageEvent);
                this.Controls.Add(mountedDriveButton);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("LanguageControl.CreateLanguageButton", ex);
            }
        }

         private void LanguageEvent(Object sender, EventArgs e)
         {
             try
             {
                 // The selection is written before the subscriber is called, so the handler runs
                 // after the new language is stored.
                 ControlXml.Write(ApplicationFileManagement.GetLangaugeSelectionXmlFilePath(), ((Button)sender).Tag.ToString());
                 mLanguageEvent(sender, e);
             }
             catch (Exception exception)
             {
                 ExceptionLog.Instance.Write("LanguageControl.LanguageEvent", exception);
             }
        }

        /// <summary>
        /// Holds the handler passed to the constructor and receives the clicked button as sender.
        /// </summary>
        event EventHandler mLanguageEvent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LanguageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "LanguageControl";
            this.Size = new System.Drawing.Size(0, 0);
            this.ResumeLayout(false);
        }
    }
}
