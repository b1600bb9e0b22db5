/*
 * Static wrappers around ZGMessageBox that build a box from a message plus an optional title,
 * scroll flag or Size, call ShowDialog, then dispose it. ShowMsg passes no message type, ShowError
 * passes MessageType.Warning, and ShowConfirm passes MessageType.Question and returns the box's
 * YesOrNo value. Each call creates its own box, so calls share no state. The caller resumes only
 * once ShowDialog returns.
 */
using System.Drawing;
using ZalleRen;

public class ClientHelper
{
    /// <summary>
    /// Plain message with only the text; the using block disposes the box even if ShowDialog
    /// throws.
    /// </summary>
    public static void ShowMsg(string msg)
    {
        using (ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg))
        {
            frm.ShowDialog();
        }
    }

    public static void ShowMsg(string msg, bool ShowScroll)
    {
        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg);
        // ShowScroll is assigned before ShowDialog so the setting is in place when the box is
        // shown.
        frm.ShowScroll = ShowScroll;
        frm.ShowDialog();
        frm.Dispose();
    }
    /// <summary>
    /// Title overload: the title goes to the two-string constructor; the rest matches the
    /// single-argument ShowMsg.
    /// </summary>
    public static void ShowMsg(string msg, string Title)
    {
        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, Title);
        frm.ShowDialog();
        frm.Dispose();


    }
    public static void ShowMsg(string msg, string Title, bool ShowScroll)
    {
        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, Title);
        frm.ShowScroll = ShowScroll;
        frm.ShowDialog();
        frm.Dispose();


    }
    public static void ShowError(string msg)
    {
        
        // Same as ShowMsg, except that MessageType.Warning is passed to the constructor.
        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, ZalleRen.BaseHelper.MessageType.Warning);
        frm.ShowDialog();
        frm.Dispose();


    }
    public static void ShowError(string msg, string Title)
    {
        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, Title, ZalleRen.BaseHelper.MessageType.Warning);
        frm.ShowDialog();
        frm.Dispose();

    }

    /// <summary>
    /// YesOrNo is read only after ShowDialog has returned, so it reflects the user's answer to the
    /// Question box.
    /// </summary>
    public static bool ShowConfirm(string msg)
    {
        using (ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, ZalleRen.BaseHelper.MessageType.Question))
        {
            frm.ShowDialog();
            // The answer is copied into a local before the box is released, and that local is
            // returned.
            bool flag = frm.YesOrNo;
            frm.Dispose();
            return flag;
        }
    }

    public static bool ShowConfirm(string msg, bool ShowScroll)
    {
        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, ZalleRen.BaseHelper.MessageType.Question);
        frm.ShowScroll = ShowScroll;
        frm.ShowDialog();
        frm.Dispose();
        return frm.YesOrNo;
    }

    public static bool ShowConfirm(string msg, string Title)
    {
        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, Title, ZalleRen.BaseHelper.MessageType.Question);
        frm.ShowDialog();
        frm.Dispose();
        
        return frm.YesOrNo;
    }
    public static bool ShowConfirm(string msg, string Title, bool ShowScroll)
    {
        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, Title, ZalleRen.BaseHelper.MessageType.Question);
        frm.ShowScroll = ShowScroll;
        frm.ShowDialog();
        frm.Dispose();

        return frm.YesOrNo;
    }

    /// <summary>
    /// Size overloads hand the Size to the ZGMessageBox constructor; otherwise they follow the
    /// matching overload without a Size.
    /// </summary>
    public static void ShowMsg(string msg, Size size)
    {

        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg,size);
        frm.ShowDialog();
        frm.Dispose();


    }
    public static void ShowMsg(string msg, string Title, Size size)
    {

        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, Title, size);
        frm.ShowDialog();
        frm.Dispose();
    }
    public static void ShowError(string msg, Size size)
    {

        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, ZalleRen.BaseHelper.MessageType.Warning,size);
        frm.ShowDialog();
        frm.Dispose();


    }
    public static void ShowError(string msg, string Title, Size size)
    {
        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, Title, ZalleRen.BaseHelper.MessageType.Warning, size);
        frm.ShowDialog();
        frm.Dispose();

    }

    /// <summary>
    /// Question box built with a caller-given Size; the result is taken from YesOrNo as in the
    /// other ShowConfirm overloads.
    /// </summary>
    public static bool ShowConfirm(string msg, Size size)
    {
        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, ZalleRen.BaseHelper.MessageType.Question, size);
        frm.ShowDialog();
        frm.Dispose();
        return frm.YesOrNo;
    }

    public static bool ShowConfirm(string msg, string Title, Size size)
    {
        ZalleRen.ZGMessageBox frm = new ZalleRen.ZGMessageBox(msg, Title, ZalleRen.BaseHelper.MessageType.Question, size);
        frm.ShowDialog();
        frm.Dispose();
        return frm.YesOrNo;
    }
}
