using System;
using C1.Win.C1Ribbon;

namespace Dravevo.TextEditor.Tabs
{
    /// <summary>
    /// A tab of the text editor's ribbon. The buttons it creates hand their clicks to
    /// HandleItemEvent, which runs the ribbon's template command named by the button's ID (New,
    /// Open or Save); a tab with other buttons overrides it.
    /// </summary>
    class TextEditorRibbonTab : RibbonTab
    {
        /// <summary>
        /// A button whose caption is its ID.
        /// </summary>
        protected RibbonButton CreateButton(string ID)
        {
            return CreateButton(ID, ID);
        }

        protected RibbonButton CreateButton(string Text, string ID)
        {
            RibbonButton button = new RibbonButton(Text);
            button.Name = ID;
            button.Click += new EventHandler(Item_Click);
            return button;
        }

        /// <summary>
        /// The caption is also the ID, so a click on the button itself raises the same action as
        /// its drop-down items when they share it.
        /// </summary>
        protected RibbonSplitButton CreateSplitButton(string Text, params RibbonItem[] Items)
        {
            RibbonSplitButton button = new RibbonSplitButton(Text);
            button.Name = Text;
            button.Items.AddRange(Items);
            button.Click += new EventHandler(Item_Click);
            return button;
        }

        void Item_Click(object sender, EventArgs e)
        {
            HandleItemEvent(new RibbonEventArgs(sender, RibbonEventType.Click));
        }

        internal virtual void HandleItemEvent(RibbonEventArgs e)
        {
            TextEditorRibbon ribbon = (TextEditorRibbon)Ribbon;
            if (e.EventType != RibbonEventType.Click || ribbon == null)
                return;
            switch (((RibbonItem)e.Item).ID)
            {
                case "New":
                    ribbon.NewDocument();
                    break;
                case "Open":
                    ribbon.OpenDocument('T');
                    break;
                case "Save":
                    ribbon.SaveDocument('T', 0, false);
                    break;
            }
        }
    }
}
