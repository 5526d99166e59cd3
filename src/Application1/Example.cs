/*
 * Builds a light-blue flow panel holding a 100px-tall "Clicky" button and a large white text panel
 * that starts with "Hello, world!". Each button click appends "Button clicked" to that text panel.
 * The constructor builds this tree once and stores the text panel in a field that the click
 * handler later reads.
 */
namespace Application1 {
    using System.Windows;
    using System.Windows.Controls;
    using System.ComponentModel;

    public class Example : System.Windows.Controls.FlowPanel {
        
        /// <summary>
        /// Assigned only during initialization; handleClick depends on it being set before any
        /// click arrives.
        /// </summary>
        private System.Windows.Controls.TextPanel TextArea;
        
        private void handleClick(System.Windows.Element sender, System.Windows.Controls.ClickEventArgs e) {
            (this.TextArea.Nodes).Add("Button clicked");
        }
        
        public Example() {
            this.__Initialize_This();
        }
        
        private void __Initialize_This() {
            System.Windows.Controls.FlowPanel root = this;
            // Values are given as strings and parsed through the type converters registered for
            // Paint and BoxUnit.
            root.SetValue(ArrangedElement.BackgroundProperty, (TypeDescriptor.GetConverter(typeof(Paint)).ConvertFromString("LightBlue")));
            System.Windows.Controls.Button button = new System.Windows.Controls.Button();
            button.SetValue(BoxedElement.HeightProperty, (TypeDescriptor.GetConverter(typeof(BoxUnit)).ConvertFromString("100px")));
            // Routes the button's Click event, at the bubble stage, to handleClick.
            button.AddHandler(System.Windows.Controls.ButtonBase.ClickEvent, new System.Windows.Controls.ClickEventHandler(this.handleClick), System.Windows.EventStage.Bubble, System.Windows.EventHandled.NotHandled, true);
            (root.Elements).Add(button);
            (button.Nodes).Add("Clicky");
            System.Windows.Controls.TextPanel textPanel = new System.Windows.Controls.TextPanel();
            textPanel.SetValue(ArrangedElement.ForegroundProperty, (TypeDescriptor.GetConverter(typeof(Paint)).ConvertFromString("White")));
            textPanel.SetValue(ArrangedElement.FontFamilyProperty, "Trebuchet MS");
            textPanel.SetValue(ArrangedElement.FontSizeProperty, (TypeDescriptor.GetConverter(typeof(BoxUnit)).ConvertFromString("72pt")));
            // Keeps a reference to the panel so handleClick can reach it after construction.
            this.TextArea = textPanel;
            textPanel.SetValue(System.Windows.Element.IDProperty, "TextArea");
            (root.Elements).Add(textPanel);
            (textPanel.Nodes).Add("Hello, world!");
        }
    }
}
