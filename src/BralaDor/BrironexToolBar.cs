/*
 * A C1Toolbar subclass that points its default style key at C1Toolbar so the base template
 * applies; it adds no behaviour and is the toolbar type the form base builds.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using C1.WPF.Toolbar;
namespace BralaDor
{
    [System.ComponentModel.DefaultEvent("FormLoad")]
    public class BrironexToolBar : C1Toolbar
    {
        static BrironexToolBar()
        {

            DefaultStyleKeyProperty.OverrideMetadata(typeof(BrironexToolBar), new FrameworkPropertyMetadata(typeof(C1.WPF.Toolbar.C1Toolbar)));


        }
        public BrironexToolBar()
        {

        }
    }
}
