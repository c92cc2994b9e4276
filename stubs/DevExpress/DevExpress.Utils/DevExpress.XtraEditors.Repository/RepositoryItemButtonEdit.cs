// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        static readonly object buttonClick = new object(), buttonPressed = new object();
        readonly EditorButtonCollection buttons = new EditorButtonCollection();
        EditorButton autoButton;
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            autoButton = CreateDefaultButton();
            if (autoButton != null) buttons.Add(autoButton);
            buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        /// <summary>The button a new editor starts with; a designer that lists its buttons replaces it.</summary>
        protected virtual EditorButton CreateDefaultButton() { return new EditorButton(ButtonPredefines.Ellipsis); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EditorButtonCollection Buttons
        {
            get
            {
                // Designer code adds the buttons it wants between BeginInit and EndInit: the default one goes.
                if (IsLoading && autoButton != null && buttons.Count == 1 && buttons[0] == autoButton) { autoButton = null; buttons.Clear(); }
                return buttons;
            }
        }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public bool ShowButtons { get { return showButtons; } set { showButtons = value; OnPropertiesChanged(); } }
        bool showButtons = true;

        public event ButtonPressedEventHandler ButtonClick { add { Events.AddHandler(buttonClick, value); } remove { Events.RemoveHandler(buttonClick, value); } }
        public event ButtonPressedEventHandler ButtonPressed { add { Events.AddHandler(buttonPressed, value); } remove { Events.RemoveHandler(buttonPressed, value); } }
        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { RaiseEvent<ButtonPressedEventHandler>(buttonClick, h => h(sender, e)); }
        protected internal virtual void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { RaiseEvent<ButtonPressedEventHandler>(buttonPressed, h => h(sender, e)); }

        protected override void OnEndInit() { autoButton = null; base.OnEndInit(); }
        protected override BaseEdit CreateEditorInstance() { return new ButtonEdit(); }
    }
}
