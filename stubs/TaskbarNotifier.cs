// Stand-in for the TaskbarNotifier popup that Common.ShowMessage uses, outside code that no
// package registry serves. Written from that caller alone, with only the members it calls: a
// borderless popup at the bottom right of the screen that slides up, stays, and slides down,
// without taking the focus from the window that was active.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

public class TaskbarNotifier : Form
{
    enum eState { Appearing, Visible, Disappearing }

    Image m_Background;
    Image m_Close;
    Point m_ClosePosition;
    readonly ImageAttributes m_CloseAttributes = new ImageAttributes();
    string m_Title = "";
    string m_Content = "";
    int m_TimeToShow;
    int m_TimeToStay;
    int m_TimeToHide;
    eState m_State;
    DateTime m_StateStart;
    readonly Timer m_Timer = new Timer();

    public Rectangle TitleRectangle;
    public Rectangle ContentRectangle;
    public bool TitleClickable;
    public bool ContentClickable;
    public bool CloseClickable;
    public bool EnableSelectionRectangle;
    public bool KeepVisibleOnMousOver;
    public bool ReShowOnMouseOver;

    public TaskbarNotifier()
    {
        FormBorderStyle = FormBorderStyle.None;
        StartPosition = FormStartPosition.Manual;
        ShowInTaskbar = false;
        TopMost = true;
        m_Timer.Interval = 20;
        m_Timer.Tick += new EventHandler(Timer_Tick);
    }

    protected override bool ShowWithoutActivation
    {
        get { return true; }
    }

    public void SetBackgroundBitmap(Image image, Color transparencyColor)
    {
        m_Background = image;
        ClientSize = image.Size;
        TransparencyKey = transparencyColor;
    }

    public void SetCloseBitmap(Image image, Color transparencyColor, Point position)
    {
        m_Close = image;
        m_ClosePosition = position;
        m_CloseAttributes.SetColorKey(transparencyColor, transparencyColor);
    }

    /// <summary>
    /// Slides the popup up over timeToShow ms, keeps it timeToStay ms, then slides it down over
    /// timeToHide ms and closes it.
    /// </summary>
    public void Show(string title, string content, int timeToShow, int timeToStay, int timeToHide)
    {
        m_Title = title;
        m_Content = content;
        m_TimeToShow = timeToShow;
        m_TimeToStay = timeToStay;
        m_TimeToHide = timeToHide;
        PlaceAt(0);
        Show();
        SetState(eState.Appearing);
        m_Timer.Start();
    }

    void SetState(eState state)
    {
        m_State = state;
        m_StateStart = DateTime.Now;
    }

    /// <summary>
    /// Puts the popup at the bottom right of the working area with the given part of its height
    /// showing.
    /// </summary>
    void PlaceAt(double shown)
    {
        Rectangle area = Screen.PrimaryScreen.WorkingArea;
        Location = new Point(area.Right - Width, area.Bottom - (int)(Height * Math.Min(1, shown)));
    }

    void Timer_Tick(object sender, EventArgs e)
    {
        double elapsed = DateTime.Now.Subtract(m_StateStart).TotalMilliseconds;
        bool mouseOver = Bounds.Contains(Cursor.Position);

        switch (m_State)
        {
            case eState.Appearing:
                PlaceAt(m_TimeToShow > 0 ? elapsed / m_TimeToShow : 1);
                if (elapsed >= m_TimeToShow)
                    SetState(eState.Visible);
                break;

            case eState.Visible:
                if (elapsed >= m_TimeToStay && !(KeepVisibleOnMousOver && mouseOver))
                    SetState(eState.Disappearing);
                break;

            case eState.Disappearing:
                if (ReShowOnMouseOver && mouseOver)
                {
                    PlaceAt(1);
                    SetState(eState.Visible);
                }
                else if (elapsed >= m_TimeToHide)
                    Close();
                else
                    PlaceAt(1 - elapsed / m_TimeToHide);
                break;
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        Graphics g = e.Graphics;
        if (m_Background != null)
            g.DrawImage(m_Background, 0, 0, m_Background.Width, m_Background.Height);
        if (m_Close != null)
            g.DrawImage(m_Close, new Rectangle(m_ClosePosition, m_Close.Size), 0, 0, m_Close.Width, m_Close.Height, GraphicsUnit.Pixel, m_CloseAttributes);

        StringFormat format = new StringFormat();
        format.Alignment = StringAlignment.Center;
        format.LineAlignment = StringAlignment.Center;
        format.Trimming = StringTrimming.EllipsisCharacter;
        using (Font titleFont = new Font(Font, FontStyle.Bold))
            g.DrawString(m_Title, titleFont, Brushes.Black, TitleRectangle, format);
        using (Font contentFont = new Font(Font.FontFamily, 7F))
            g.DrawString(m_Content, contentFont, Brushes.Black, ContentRectangle, format);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
        if (CloseClickable && m_Close != null && new Rectangle(m_ClosePosition, m_Close.Size).Contains(e.Location))
            Close();
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
        m_Timer.Dispose();
        base.OnFormClosed(e);
    }
}
