-- 测试数据（装在 db/data.sql 之后）
-- 后台：有部分权限的管理员、没有后台权限的账号、空目录、产品
INSERT INTO UserInfo (Ucode, Upwd, UserName, MemuRight) VALUES
  ('editor', upper(md5('editor1')), '编辑', 'admin,5,7,'),
  ('nobody', upper(md5('nobody1')), '无权限', ',1,2,');
INSERT INTO MenuInfo (MenuName, MenuUrl, BackId, showType, proId, Sort) VALUES
  ('空目录', '', 1, 1, 0, 3), ('空栏目', '', 0, 1, 0, 3);
INSERT INTO proInfo (oneId, proTitle, oldPrice) VALUES (1, '公司简介', 0);
