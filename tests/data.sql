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

-- 购物车：王五看列表和优惠券，陈六改数量、删产品，刘七余额够，周八余额不够；张三另有一个未付款订单
INSERT INTO UserInfo (Ucode, Upwd, UserName, Money) VALUES
  ('wang', upper(md5('wang123')), '王五', 1000), ('chen', upper(md5('chen123')), '陈六', 1000),
  ('liu', upper(md5('liu123')), '刘七', 1000), ('zhou', upper(md5('zhou123')), '周八', 1);
INSERT INTO proInfo (oneId, proTitle, oldPrice) VALUES (2, '红茶', 12), (2, '绿茶', 6);
INSERT INTO shopCart (shopNo, UserId, UserName) VALUES
  ('C001', 6, '王五'), ('C002', 6, '王五'), ('C003', 4, '张三'), ('C004', 7, '陈六'),
  ('C005', 7, '陈六'), ('C006', 8, '刘七'), ('C007', 9, '周八');
INSERT INTO detailCart (shopId, proId, buyNum, buyPrice) VALUES
  (3, 2, 2, 10), (3, 3, 3, 5), (4, 2, 1, 20), (5, 2, 1, 10), (6, 2, 2, 10), (6, 3, 1, 5),
  (7, 3, 4, 5), (8, 2, 3, 10), (9, 2, 1, 10);
INSERT INTO shopCoupon (CouponType, FaceValue) VALUES (0, 0), (1, 20), (2, 0.80);
INSERT INTO CouponType (CpId, reachInt, reduceInt) VALUES (1, 30, 5), (1, 50, 10);
INSERT INTO detailCoupon (DCode, CpId, UserId, surplus) VALUES
  ('MJ001', 1, 6, -1), ('XJ001', 2, 6, -1), ('XJ002', 2, 6, 8.50), ('DZ001', 3, 6, -1), ('ZS001', 3, 4, -1);

-- 孙九：两个订单（15 + 10），满减券够不到门槛，现金券 20，大额现金券 50
INSERT INTO UserInfo (Ucode, Upwd, UserName, Money) VALUES ('sun', upper(md5('sun123')), '孙九', 100);
INSERT INTO shopCart (shopNo, UserId, UserName) VALUES ('C008', 10, '孙九'), ('C009', 10, '孙九');
INSERT INTO detailCart (shopId, proId, buyNum, buyPrice) VALUES (10, 2, 1, 15), (11, 3, 1, 10);
INSERT INTO shopCoupon (CouponType, FaceValue) VALUES (1, 50);
INSERT INTO detailCoupon (DCode, CpId, UserId) VALUES ('MJ002', 1, 10), ('XJ003', 2, 10), ('XJ004', 4, 10);
