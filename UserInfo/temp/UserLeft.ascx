<%@ Control Language="C#" AutoEventWireup="true" Debug="true" CodeBehind="UserLeft.ascx.cs" Inherits="UserInfo_temp_UserLeft"  %>
<%@ Import Namespace="System.Data" %>

<div class="usermore">
<dl class="user">
<dt>您好！欢迎
<strong><%=this.Profile.UserName %>!</strong></dt>
  <dd>
    <table width="98%" border="0" align="center" cellpadding="0" cellspacing="0">
      <tr>
        <td height="35"><p><span>用户中心：</span><a href="/<%: Request.QueryString["siteRoot"] %>/UserInfo/"><%=GL.Langs("我的管理")%></a> </p></td>
      </tr>
      <tr>
        <td height="35"><p><span>基本动态：</span><a href="/<%: Request.QueryString["siteRoot"] %>/UserInfo/contribute.aspx"><%=GL.Langs("投稿管理")%></a> </p></td>
      </tr>
      <tr>
        <td height="35"><span>我的收藏：</span><a href="/<%: Request.QueryString["siteRoot"] %>/UserInfo/Favorite.aspx"><%=GL.Langs("收藏管理")%></a> </td>
      </tr>
      <tr>
        <td height="35"><span>我的消息：</span><a href="/<%: Request.QueryString["siteRoot"] %>/UserInfo/Message.aspx"><%=GL.Langs("短信管理")%></a> </td>
      </tr>
    </table>
  </dd>
</dl>
<dl class="user">
  <dt><span>个人信息</span> <em><a href="/<%: Request.QueryString["siteRoot"] %>/UserInfo/Info.aspx">
                          <%=GL.Langs("修改资料")%></a>
                      </em> </dt>
  <dd>
    <table width="98%" border="0" align="center" cellpadding="0" cellspacing="0">
      <tr>
        <td><% if (pageType != 1)
                       { 
				   int inTotalNum=0, inPreWeekNum=0, inLastWeekNum=0, inTotalMoney=0;
			     	DataTable dt = EvreTix.BLLCommon.LetterBLL.LetterAndSmallSub(this.Profile.UserName,ref inTotalNum, ref inPreWeekNum, ref inLastWeekNum, ref inTotalMoney);
				      %>本周售出<font color="red"><%=inPreWeekNum %></font> 件 <br />
			     	    披露信息<font color="red"><%=dt.Rows.Count %></font>个 <br />
                            总金额：<font color="red"><%=inTotalMoney%></font> &#165;<br />    
                            <% } %></td>
      </tr>
    </table>
  </dd>
</dl>
<%if (pageType == 1)
                       { %>
<dl class="user">
  <dt><span>系统消息</span> <em><a href="/<%: Request.QueryString["siteRoot"] %>/UserInfo/Message.aspx?Types=1&Place=1">查看详情</a></em> </dt>
  <dd>
       <% DataTable messageTb = new EvreTix.BLL.SubMessageBLL().GetSubMessagebyIsRead(this.Profile.UserName, 1);
           if (messageTb != null && messageTb.Rows.Count > 0)
           {
               for (int i = 0; i < messageTb.Rows.Count; i++)
               { %>
             <ul class="f14">
                <%: messageTb.Rows[i]["Title"]%>
             </ul>
            <%}
            }
            else
            {%>
                    无系统消息<%} %></dd>
</dl>

<dl class="user">
  <dt><span>短消息</span> <em><a href="/<%: Request.QueryString["siteRoot"] %>/UserInfo/Message.aspx?Types=2&Place=2">查看详情</a></em> </dt>
  <dd><% DataTable subMessageTb = new EvreTix.BLL.SubMessageBLL().GetSubMessagebyIsRead(this.Profile.UserName, 2);
                       if (subMessageTb != null && subMessageTb.Rows.Count > 0)
                       {
                           for (int i = 0; i < subMessageTb.Rows.Count; i++)
                           {  
                       %>  
                       <ul class="f14">
                        
                            <%: subMessageTb.Rows[i]["Title"]%>
                            
                            
                          </ul>
                        <% }
                       }
                       else
                       {%>    
                            无短消息<%} %>
                            </dd>
</dl>
<dl class="user">
  <dt><span>未读站内消息</span> <em><a href="Message.aspx?IsRead=0&Place=3">查看详情</a></em> </dt>
  <dd>
        <% DataTable UnReadtb = new EvreTix.BLL.SubMessageBLL().GetSubMessagebyIsReadAndUserName(false, this.Profile.UserName);
                       if (UnReadtb != null && UnReadtb.Rows.Count > 0)
                       {
                           for (int i = 0; i < UnReadtb.Rows.Count; i++)
                           { %>
                             <ul class="f14">
                                [<font color="red"><%=UnReadtb.Rows[i]["MsgType"].ToString() == "1" ? "系统消息" : "短消息"%></font>]
                                />  <%: UnReadtb.Rows[i]["Title"]%>
                              </ul>
                            <% } 
                           } else {%>
                                无未读消息<%} %></dd>
</dl><%} %>
</div>
