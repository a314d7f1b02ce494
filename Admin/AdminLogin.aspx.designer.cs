public partial class Admin_AdminLogin
{
    
    /// <summary>
    /// Title_CPLogin 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTitle Title_CPLogin;
    
    /// <summary>
    /// Head1 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    
    /// <summary>
    /// ScriptManager1 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// txtUserName 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtUserName;
    
    /// <summary>
    /// txtPassword 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtPassword;
    
    /// <summary>
    /// code1 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlInputText code1;
    
    /// <summary>
    /// ImgCode 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlImage ImgCode;
    
    /// <summary>
    /// btnLogin 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnLogin;
    
    /// <summary>
    /// butCode 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button butCode;
    
    /// <summary>
    /// UpdatePanel2 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    
    /// <summary>
    /// logonForm 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm logonForm;
}
