using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Axis.Themes.Themes.Private.Axis.Blue {
    public class ToolBarItemStyleSelector : StyleSelector {
        public Style RepeatButtonStyle { get; set; }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            // RepeatButtons get RepeatButtonStyle; every other container, or a null
            // RepeatButtonStyle, falls back to the base selector.
            return //if this is a repeat-button
                   (container is RepeatButton ?
                            //give it the required style
                            RepeatButtonStyle :
                            // default behavior for all
                            null) ??
                   base.SelectStyle(item, container);
        }
    }
}
