/*
 * Builds a small input control in code: a text box and an OK button, either of which passes the
 * current text to one registered handler. The owner sets the handler with SetReferenceEvent, can
 * preset or read the text through Text, and calls SetFocus to ready the box for typing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CALVERENDataCollector.Event;

namespace CALVERENDataCollector.ReferenceControl
{
    /// <summary>
    /// Log reference entry shown in the Reference drop-down: a text box and an OK button (or
    /// Enter) that raise the reference event with the text.
    /// </summary>
    public class ReferenceControl : UserControl
    {
        private readonly TextBox mReferenceTextBox;
        private readonly Button mOkButton;
        /// <summary>
        /// Only one handler is held, and SetReferenceEvent replaces any earlier one.
        /// </summary>
        private ReferenceEventHandler mReferenceEvent;

        public ReferenceControl()
        {
            mReferenceTextBox = new TextBox { Location = new Point(3, 4), Width = 200 };
            mOkButton = new Button { Location = new Point(208, 2), Size = new Size(50, 24), Text = "OK" };
            mOkButton.Click += (sender, e) => RaiseReferenceEvent();
            mReferenceTextBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Stops the Enter keystroke from reaching the text box, so the only result of
                    // pressing it is the event.
                    e.SuppressKeyPress = true;
                    RaiseReferenceEvent();
                }
            };
            Controls.Add(mReferenceTextBox);
            Controls.Add(mOkButton);
            Size = new Size(262, 30);
        }

        public void SetReferenceEvent(ReferenceEventHandler referenceEvent)
        {
            mReferenceEvent = referenceEvent;
        }

        /// <summary>
        /// Reads and writes the text box directly, so setting Text pre-fills the entry and getting
        /// it returns what was typed.
        /// </summary>
        public override string Text
        {
            get { return mReferenceTextBox.Text; }
            set { mReferenceTextBox.Text = value; }
        }

        public void SetFocus()
        {
            mReferenceTextBox.Focus();
            // Selecting the whole text means the first keystroke replaces a pre-filled value.
            mReferenceTextBox.SelectAll();
        }

        private void RaiseReferenceEvent()
        {
            // With no handler set, OK and Enter do nothing.
            mReferenceEvent?.Invoke(this, new ReferenceEventArgs(mReferenceTextBox.Text));
        }
    }
}
