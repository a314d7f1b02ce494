-- 测试数据（装在 db/data.sql 之后）
-- 后台：有部分权限的管理员、没有后台权限的账号、空目录、产品
INSERT INTO UserInfo (Ucode, Upwd, UserName, MemuRight) VALUES
  ('editor', upper(md5('editor1')), '编辑', 'admin,5,7,'),
  ('nobody', upper(md5('nobody1')), '无权限', ',1,2,');
INSERT INTO MenuInfo (MenuName, MenuUrl, BackId, showType, proId, Sort) VALUES
  ('空目录', '', 1, 1, 0, 3), ('空栏目', '', 0, 1, 0, 3);
INSERT INTO proInfo (oneId, proTitle, oldPrice) VALUES (1, '公司简介', 0);

-- 会员中心：张三有充值、消息和已付款订单，李四什么都没有
INSERT INTO UserInfo (Ucode, Upwd, UserName, Money) VALUES
  ('zhang', upper(md5('zhang123')), '张三', 100), ('li', upper(md5('li123')), '李四', 0);
INSERT INTO Prepaid (Userid, Money, beizhu, Ptime)
  SELECT 4, n * 10, '充值' || n, now() - (10 - n) * interval '1 day' FROM generate_series(1, 7) AS n;
INSERT INTO Prepaid (Userid, Money, beizhu) VALUES (3, 1, '别人的充值');
INSERT INTO SubMessage (UserName, MsgType, Title, IsRead) VALUES
  ('张三', 1, '系统维护通知', false), ('张三', 2, '您好，订单已发货', false),
  ('张三', 1, '已读的旧通知', true), ('李四', 1, '李四的通知', false);
INSERT INTO shopCart (shopNo, UserId, UserName, SfPrice, shopStatus, ShopTime) VALUES
  ('P001', 4, '张三', 30, '2', now()), ('P002', 4, '张三', 20.50, '2', now() - interval '7 days');
INSERT INTO detailCart (shopId, proId, buyNum, buyPrice) VALUES (1, 1, 3, 10), (2, 1, 2, 10.25);
