// Stand-in for DevExpress XtraWizard: a wizard — pages shown one at a time with Back/Next/Finish/Cancel buttons.
// Next/Back raise NextClick/PrevClick first (a handler sets Handled to stay on the page); each page's AllowBack,
// AllowNext and AllowFinish enable the buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Panel buttonPanel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        private readonly Button backButton = new Button { Text = "< Back", Width = 80 };
        private readonly Button nextButton = new Button { Text = "Next >", Width = 80 };
        private readonly Button finishButton = new Button { Text = "Finish", Width = 80 };
        private readonly Button cancelButton = new Button { Text = "Cancel", Width = 80 };
        private BaseWizardPage selectedPage;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            buttonPanel.Controls.AddRange(new Control[] { backButton, nextButton, finishButton, cancelButton });
            buttonPanel.Layout += (s, e) =>
            {
                int x = buttonPanel.Width - 8;
                foreach (var b in new[] { cancelButton, finishButton, nextButton, backButton })
                {
                    x -= b.Width;
                    b.Location = new Point(x, 8);
                    x -= 6;
                }
            };
            Controls.Add(buttonPanel);
            backButton.Click += (s, e) => GoBack();
            nextButton.Click += (s, e) => GoNext();
            finishButton.Click += (s, e) =>
            {
                var args = new CancelEventArgs();
                FinishClick?.Invoke(this, args);
            };
            cancelButton.Click += (s, e) =>
            {
                var args = new CancelEventArgs();
                CancelClick?.Invoke(this, args);
            };
        }

        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        /// <summary>Raised after the buttons are set for the shown page; a handler may hide or change them.</summary>
        public event CustomizeCommandButtonsEventHandler CustomizeCommandButtons;

        public WizardPageCollection Pages { get; }
        public string NextText { get => nextButton.Text; set => nextButton.Text = value; }
        public string PreviousText { get => backButton.Text; set => backButton.Text = value; }
        public string FinishText { get => finishButton.Text; set => finishButton.Text = value; }
        public string CancelText { get => cancelButton.Text; set => cancelButton.Text = value; }
        /// <summary>
        /// Image and WizardStyle are only stored in this stub, and every page is laid out the same
        /// way. DevExpress draws the header image and picks the Wizard97 or Aero layout from these
        /// settings.
        /// </summary>
        public Image Image { get; set; }
        public WizardStyle WizardStyle { get; set; }

        public BaseWizardPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value == null || value == selectedPage) return;
                var previous = selectedPage;
                selectedPage = value;
                foreach (var page in Pages) page.Visible = page == value;
                UpdateButtons();
                SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(previous, value));
            }
        }

        public int SelectedPageIndex
        {
            get { return Pages.IndexOf(selectedPage); }
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            if (selectedPage == null && Pages.Count > 0) SelectedPage = Pages[0];
        }

        public void GoNext()
        {
            if (selectedPage == null || !selectedPage.AllowNext) return;
            var e = new WizardCommandButtonClickEventArgs(selectedPage);
            NextClick?.Invoke(this, e);
            if (e.Handled) return;
            int index = Pages.IndexOf(selectedPage);
            if (index + 1 < Pages.Count) SelectedPage = Pages[index + 1];
        }

        public void GoBack()
        {
            if (selectedPage == null || !selectedPage.AllowBack) return;
            var e = new WizardCommandButtonClickEventArgs(selectedPage);
            PrevClick?.Invoke(this, e);
            if (e.Handled) return;
            int index = Pages.IndexOf(selectedPage);
            if (index > 0) SelectedPage = Pages[index - 1];
        }

        internal void OnPagesChanged(BaseWizardPage added)
        {
            if (added != null)
            {
                added.Dock = DockStyle.Fill;
                added.Visible = selectedPage == null || added == selectedPage;
                Controls.Add(added);
                added.BringToFront();
                if (selectedPage == null) SelectedPage = added;
            }
            UpdateButtons();
        }

        internal void UpdateButtons()
        {
            int index = Pages.IndexOf(selectedPage);
            bool last = index == Pages.Count - 1;
            backButton.Enabled = selectedPage != null && selectedPage.AllowBack && index > 0;
            nextButton.Enabled = selectedPage != null && selectedPage.AllowNext && !last;
            finishButton.Enabled = selectedPage != null && selectedPage.AllowFinish && last;
            cancelButton.Enabled = selectedPage == null || selectedPage.AllowCancel;
            CustomizeCommandButtons?.Invoke(this, new CustomizeCommandButtonsEventArgs(backButton, nextButton, finishButton, cancelButton, selectedPage));
        }

        protected override Size DefaultSize => new Size(600, 400);
    }

    public enum WizardStyle { Wizard97, WizardAero }

    public delegate void CustomizeCommandButtonsEventHandler(object sender, CustomizeCommandButtonsEventArgs e);

    /// <summary>The wizard's command buttons for the shown page.</summary>
    public class CustomizeCommandButtonsEventArgs : EventArgs
    {
        public CustomizeCommandButtonsEventArgs(Button back, Button next, Button finish, Button cancel, BaseWizardPage page)
        {
            PrevButton = back; NextButton = next; FinishButton = finish; CancelButton = cancel; Page = page;
        }

        public Button PrevButton { get; }
        public Button NextButton { get; }
        public Button FinishButton { get; }
        public Button CancelButton { get; }
        public BaseWizardPage Page { get; }
    }

    public class BaseWizardPage : Panel
    {
        private bool allowBack = true;
        private bool allowNext = true;
        private bool allowFinish = true;
        private bool allowCancel = true;

        public WizardControl Owner => Parent as WizardControl;
        /// <summary>
        /// DescriptionText is only stored, and no page header shows it in this stub. In DevExpress,
        /// it appears in the page header under the page's title.
        /// </summary>
        public string DescriptionText { get; set; }

        public bool AllowBack { get => allowBack; set { allowBack = value; Owner?.UpdateButtons(); } }
        public bool AllowNext { get => allowNext; set { allowNext = value; Owner?.UpdateButtons(); } }
        public bool AllowFinish { get => allowFinish; set { allowFinish = value; Owner?.UpdateButtons(); } }
        public bool AllowCancel { get => allowCancel; set { allowCancel = value; Owner?.UpdateButtons(); } }
    }

    public class WizardPage : BaseWizardPage
    {
    }

    /// <summary>The last page: its FinishText and ProceedText are shown on it.</summary>
    public class CompletionWizardPage : BaseWizardPage
    {
        private readonly Label finishLabel = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 40 };
        private readonly Label proceedLabel = new Label { Dock = DockStyle.Bottom, AutoSize = false, Height = 40 };

        public CompletionWizardPage()
        {
            Controls.Add(finishLabel);
            Controls.Add(proceedLabel);
        }

        public string FinishText { get => finishLabel.Text; set => finishLabel.Text = value; }
        public string ProceedText { get => proceedLabel.Text; set => proceedLabel.Text = value; }
    }

    public class WizardPageCollection : IEnumerable<BaseWizardPage>, IEnumerable
    {
        private readonly List<BaseWizardPage> list = new List<BaseWizardPage>();
        private readonly WizardControl owner;

        internal WizardPageCollection(WizardControl owner)
        {
            this.owner = owner;
        }

        public int Count => list.Count;
        public BaseWizardPage this[int index] => list[index];
        public int IndexOf(BaseWizardPage page) => list.IndexOf(page);

        public void Add(BaseWizardPage page)
        {
            if (list.Contains(page)) return;
            list.Add(page);
            owner.OnPagesChanged(page);
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (var page in pages) Add(page);
        }

        public IEnumerator<BaseWizardPage> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
    }
}
