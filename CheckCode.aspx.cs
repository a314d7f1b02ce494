/*
 * Picks four random characters, stores them in the Code cookie through clsCookie, then draws the
 * same text over six random silver lines on a 60×22 white bitmap and streams it as a GIF. The code
 * is chosen first, so the cookie and the image always agree.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

/// <summary>
/// 验证码图片，验证码保存在 CkeSession["Code"]
/// </summary>
public partial class CheckCode : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        const string chars = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        Random r = new Random();
        string code = "";
        for (int i = 0; i < 4; i++) { code += chars[r.Next(chars.Length)]; }
        new MiteTo.clsCookie().AddCkeSession("Code", code);

        using (Bitmap bmp = new Bitmap(60, 22))
        using (Graphics g = Graphics.FromImage(bmp))
        using (Font font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold))
        {
            g.Clear(Color.White);
            for (int i = 0; i < 6; i++)
            {
                // Each endpoint falls anywhere inside the 60×22 bitmap.
                g.DrawLine(Pens.Silver, r.Next(60), r.Next(22), r.Next(60), r.Next(22));
            }
            g.DrawString(code, font, Brushes.Blue, 4, 2);
            Response.ContentType = "image/gif";
            bmp.Save(Response.OutputStream, ImageFormat.Gif);
        }
    }
}
