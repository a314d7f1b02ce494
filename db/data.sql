-- 站点需要的数据：订单状态、后台菜单、管理员 admin（密码 admin123）
INSERT INTO BaseTable (BaseType, BaseNo, BaseName) VALUES ('05', '1', '未付款'), ('05', '2', '已付款');

INSERT INTO MenuInfo (MenuName, MenuUrl, BackId, showType, proId, Sort) VALUES
  ('系统管理', '', 0, 1, 0, 1),
  ('后台首页', 'FrameMain.aspx', 1, 0, 0, 1),
  ('菜单设置', '', 1, 1, 0, 2),
  ('后台菜单', 'Admin_All.aspx?treeid=4', 3, 0, 0, 1),
  ('产品管理', '', 0, 1, 0, 2),
  ('公司简介', '', 5, 2, 1, 1),
  ('产品列表', '', 5, 3, 2, 2),
  ('招聘信息', '', 5, 5, 3, 3);

INSERT INTO UserInfo (Ucode, Upwd, UserName, MemuRight) VALUES ('admin', '0192023A7BBD73250516F069DF18B500', '管理员', '*');
