// Stand-in for VirindiViewService, the HUD library that draws ReadInv's progress window in the game
// client. It draws nothing: its views and controls only hold what the plug-in sets, and a host can
// click a HudButton (see stubs/Host).
using System;
using System.Collections.Generic;
using System.Drawing;
using VirindiViewService.Controls;

namespace VirindiViewService
{
    public class ACImage
    {
        public ACImage(Color color) { }
    }

    public class HudViewDrawStyle
    {
        public static HudViewDrawStyle GetThemeByName(string name) { return new HudViewDrawStyle(); }
    }

    public class HudViewControls
    {
        private HudControl head;
        internal HudView View;
        public HudControl HeadControl
        {
            get { return head; }
            set { head = value; value.View = View; }
        }
    }

    public class HudView : IDisposable
    {
        private Point location;

        public HudView(string title, int width, int height, ACImage icon)
        {
            Controls = new HudViewControls { View = this };
        }

        public bool Visible { get; set; }
        public bool UserGhostable { get; set; }
        public bool Ghosted { get; set; }
        public bool UserMinimizable { get; set; }
        public bool ShowInBar { get; set; }
        public bool UserAlphaChangeable { get; set; }
        public bool ShowIcon { get; set; }
        public bool ClickThrough { get; set; }
        public HudViewDrawStyle Theme { get; set; }
        public HudViewControls Controls { get; }
        public bool Disposed { get; private set; }
        public event EventHandler Moved;

        public Point Location
        {
            get { return location; }
            set { location = value; Moved?.Invoke(this, EventArgs.Empty); }
        }

        public void Dispose() { Disposed = true; Visible = false; }
    }
}

namespace VirindiViewService.Controls
{
    public class ControlMouseEventArgs : EventArgs { }

    public abstract class HudControl : IDisposable
    {
        internal HudView View;
        internal HudFixedLayout Parent;
        public bool Visible { get; set; } = true;
        public bool Disposed { get; private set; }

        // Shown in a view that is visible, through every layout above it.
        public bool ViewVisible
        {
            get { return Visible && !Disposed && (Parent != null ? Parent.ViewVisible : View != null && View.Visible && !View.Disposed); }
        }

        public bool OnScreenNow { get { return ViewVisible; } }

        public void Dispose() { Disposed = true; }
    }

    public class HudFixedLayout : HudControl
    {
        public List<HudControl> Children { get; } = new List<HudControl>();

        public void AddControl(HudControl control, Rectangle bounds)
        {
            control.Parent = this;
            Children.Add(control);
        }
    }

    public class HudStaticText : HudControl
    {
        public int FontHeight { get; set; }
        public Color TextColor { get; set; }
        public string Text { get; set; } = "";
    }

    public class HudPictureBox : HudControl { }

    public class HudButton : HudControl
    {
        public string Text { get; set; } = "";
        public event EventHandler Hit;
        public void Click() { Hit?.Invoke(this, EventArgs.Empty); }
    }

    public class HudProgressBar : HudControl
    {
        public enum ProgressTextStyle { None, Percent }

        public Color TextColor { get; set; }
        public ProgressTextStyle PreTextStyle { get; set; }
        public int Min { get; set; }
        public int Max { get; set; }
        public int Position { get; set; }
        public string PreText { get; set; } = "";
        public Bitmap ProgressEmpty { get; set; }
        public Bitmap ProgressFilled { get; set; }
        public event EventHandler<ControlMouseEventArgs> MouseEvent;

        public int Percentage
        {
            get { return Max > Min ? (Position - Min) * 100 / (Max - Min) : 0; }
        }
    }
}
