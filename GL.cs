/// <summary>
/// 站点语言的文字：站点只有中文，原样返回
/// </summary>
public class GL
{
    public static string Langs(string text)
    {
        return text;
    }
}
