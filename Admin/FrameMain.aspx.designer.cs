public partial class Admin_FrameMain
{
    
    /// <summary>
    /// Head1 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    
    /// <summary>
    /// lblUserName 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal lblUserName;
    
    /// <summary>
    /// MachineName 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label MachineName;
    
    /// <summary>
    /// LOCAL_ADDR 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LOCAL_ADDR;
    
    /// <summary>
    /// SERVER_NAME 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label SERVER_NAME;
    
    /// <summary>
    /// SERVER_PORT 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label SERVER_PORT;
    
    /// <summary>
    /// APPL_PHYSICAL_PATH 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label APPL_PHYSICAL_PATH;
    
    /// <summary>
    /// ServerView 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label ServerView;
    
    /// <summary>
    /// lblLoginLastTimes 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblLoginLastTimes;
    
    /// <summary>
    /// lblLoginLastIP 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblLoginLastIP;
    
    /// <summary>
    /// lblLoginCurrTimes 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblLoginCurrTimes;
    
    /// <summary>
    /// lblLoginCurrIP 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblLoginCurrIP;
    
    /// <summary>
    /// form1 控件。
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
