public partial class UserInfo_PrepaidList
{
    
    /// <summary>
    /// Head1 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    
    /// <summary>
    /// PageLeft 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::UserInfo_temp_UserLeft PageLeft;
    
    /// <summary>
    /// DataGrid1 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.DataGrid DataGrid1;
    
    /// <summary>
    /// FenYe1 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::UserInfo_temp_FenYe FenYe1;
    
    /// <summary>
    /// form1 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
