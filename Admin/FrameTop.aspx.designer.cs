public partial class Admin_FrameTop
{
    
    /// <summary>
    /// Head1 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    
    /// <summary>
    /// btnLogout 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnLogout;
    
    /// <summary>
    /// litName 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal litName;
    
    /// <summary>
    /// Lit_Lang 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal Lit_Lang;
    
    /// <summary>
    /// form1 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
