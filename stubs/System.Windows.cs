// Stand-in for the early System.Windows UI framework that these files were written for and that no
// package serves: only the members the program calls, each element shown as a Windows Forms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using Forms = System.Windows.Forms;
using Property = System.Action<System.Windows.Forms.Control, object>;

namespace MS.Internal.Interop
{
    public abstract class EntryClass
    {
        public abstract void Execute(string[] args);
    }
}

namespace System.Windows.Media.Animation { }

namespace System.Windows.Controls.Primitives { }

namespace System.Windows
{
    public class Application
    {
        private readonly Dictionary<string, string> assemblies = new Dictionary<string, string>();
        private readonly Dictionary<string, string> pages = new Dictionary<string, string>();

        public string StartupPage { get; set; }

        public void AddNamespaceToTable(string xmlNamespace, string name, string assembly)
        {
            assemblies[name] = assembly;
        }

        public void AddPageMap(string page, string uri)
        {
            pages[page] = uri;
        }

        // Shows the start page, e.g. "object://example/Application1.Example", until its window is closed.
        public void Run()
        {
            string[] parts = pages[StartupPage].Substring("object://".Length).Split('/');
            Element page = (Element)Activator.CreateInstance(Type.GetType(parts[1] + ", " + assemblies[parts[0]], true));
            page.Control.Dock = Forms.DockStyle.Fill;
            Forms.Form window = new Forms.Form { Bounds = Forms.Screen.PrimaryScreen.WorkingArea };
            window.Controls.Add(page.Control);
            Forms.Application.Run(window);
        }
    }

    public enum EventStage { Bubble }

    public enum EventHandled { NotHandled }

    public class Element
    {
        public static readonly Property IDProperty = (c, v) => c.Name = (string)v;

        internal readonly Forms.Control Control;
        internal readonly Dictionary<object, Delegate> Handlers = new Dictionary<object, Delegate>();

        internal Element(Forms.Control control)
        {
            Control = control;
        }

        public void SetValue(Property property, object value)
        {
            property(Control, value);
        }

        public void AddHandler(object routedEvent, Delegate handler, EventStage stage, EventHandled handled, bool handledEventsToo)
        {
            Delegate handlers;
            Handlers.TryGetValue(routedEvent, out handlers);
            Handlers[routedEvent] = Delegate.Combine(handlers, handler);
        }
    }

    public static class BoxedElement
    {
        public static readonly Property HeightProperty = (c, v) => c.Height = (int)((BoxUnit)v).Pixels;
    }

    public static class ArrangedElement
    {
        public static readonly Property BackgroundProperty = (c, v) => c.BackColor = ((Paint)v).Color;
        public static readonly Property ForegroundProperty = (c, v) => c.ForeColor = ((Paint)v).Color;
        public static readonly Property FontFamilyProperty = (c, v) => c.Font = new Font((string)v, c.Font.Size, c.Font.Unit);
        public static readonly Property FontSizeProperty = (c, v) => c.Font = new Font(c.Font.FontFamily, ((BoxUnit)v).Pixels, GraphicsUnit.Pixel);
    }

    [TypeConverter(typeof(PaintConverter))]
    public class Paint
    {
        public Color Color;
    }

    public class PaintConverter : TypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return new Paint { Color = Color.FromName((string)value) };
        }
    }

    // A length such as "100px" or "72pt"; a point is 1/72 inch, at 96 pixels an inch.
    [TypeConverter(typeof(BoxUnitConverter))]
    public class BoxUnit
    {
        public float Pixels;
    }

    public class BoxUnitConverter : TypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = (string)value;
            float number = float.Parse(text.Substring(0, text.Length - 2), CultureInfo.InvariantCulture);
            return new BoxUnit { Pixels = text.EndsWith("pt") ? number * 96 / 72 : number };
        }
    }
}

namespace System.Windows.Controls
{
    public class Collection<T>
    {
        private readonly Action<T> add;

        internal Collection(Action<T> add)
        {
            this.add = add;
        }

        public void Add(T item)
        {
            add(item);
        }
    }

    public class FlowPanel : Element
    {
        public readonly Collection<Element> Elements;

        public FlowPanel() : base(new Forms.FlowLayoutPanel())
        {
            Elements = new Collection<Element>(e => Control.Controls.Add(e.Control));
        }
    }

    // Its text nodes, shown in order as the control's text, wrapped within the screen beside a button.
    public class TextPanel : Element
    {
        public readonly Collection<string> Nodes;

        public TextPanel() : this(new Forms.Label { AutoSize = true, MaximumSize = new Size(Forms.Screen.PrimaryScreen.WorkingArea.Width - 100, 0) }) { }

        internal TextPanel(Forms.Control control) : base(control)
        {
            Nodes = new Collection<string>(node => Control.Text += node);
        }
    }

    public class Button : TextPanel
    {
        public Button() : base(new Forms.Button())
        {
            Control.Click += delegate
            {
                Delegate handlers;
                if (Handlers.TryGetValue(ButtonBase.ClickEvent, out handlers))
                    ((ClickEventHandler)handlers)(this, new ClickEventArgs());
            };
        }
    }

    public static class ButtonBase
    {
        public static readonly object ClickEvent = new object();
    }

    public delegate void ClickEventHandler(Element sender, ClickEventArgs e);

    public class ClickEventArgs : EventArgs { }
}
