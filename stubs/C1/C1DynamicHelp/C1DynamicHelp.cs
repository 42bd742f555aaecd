// Stands in for ComponentOne C1.Win.C1DynamicHelp.C1DynamicHelp: keeps the help file and each control's topic; showing help opens the help file with Help.ShowHelp.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1DynamicHelp
{
    public enum HelpTab { Contents, Content = Contents, Index, Search, Topic, Topics = Topic, Document }

    public class MapItem
    {
        public MapItem() { }
        public MapItem(string topic) { Topic = topic; }
        public string Topic { get; set; }
    }

    public class C1DynamicHelp : UserControl, ISupportInitialize
    {
        readonly Dictionary<object, MapItem> topics = new Dictionary<object, MapItem>();

        public string HelpSource { get; set; }
        public bool AuthoringMode { get; set; }

        public void SetHelpTopic(object component, MapItem item) { if (component == null) return; if (item == null) topics.Remove(component); else topics[component] = item; }
        public MapItem GetHelpTopic(object component) { MapItem m; return component != null && topics.TryGetValue(component, out m) ? m : null; }

        // Opens the help file at the given tab and topic (the callers pass the topic as an object, as C1's own signature takes it).
        public void ShowExternalHelp(HelpTab tab, object parameter)
        {
            string topic = parameter == null ? null : parameter.ToString();
            var nav = tab == HelpTab.Index ? HelpNavigator.Index : tab == HelpTab.Search ? HelpNavigator.Find : tab == HelpTab.Contents ? HelpNavigator.TableOfContents : HelpNavigator.Topic;
            Help.ShowHelp(this, HelpSource ?? topic, nav, topic);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
