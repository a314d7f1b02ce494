-- 站点的表（PostgreSQL 代替 SQL Server：money、decimal 为 numeric(18,2)）
CREATE FUNCTION charindex(a text, b text) RETURNS integer AS 'SELECT strpos(b, a)' LANGUAGE sql IMMUTABLE;

CREATE TABLE UserInfo (Uid serial PRIMARY KEY, Ucode varchar(50) NOT NULL, Upwd varchar(50) NOT NULL,
  UserName varchar(50) NOT NULL DEFAULT '', MemuRight varchar(2000) NOT NULL DEFAULT '', Money numeric(18,2) NOT NULL DEFAULT 0);
CREATE TABLE MenuInfo (Uid serial PRIMARY KEY, MenuName varchar(50) NOT NULL, MenuUrl varchar(200) NOT NULL DEFAULT '',
  BackId integer NOT NULL DEFAULT 0, showType integer NOT NULL DEFAULT 0, proId integer NOT NULL DEFAULT 0,
  IsAdmin integer NOT NULL DEFAULT 1, Sort integer NOT NULL DEFAULT 0);
CREATE TABLE proInfo (Uid serial PRIMARY KEY, oneId integer NOT NULL DEFAULT 0, proTitle varchar(200) NOT NULL,
  oldPrice numeric(18,2) NOT NULL DEFAULT 0);
CREATE TABLE BaseTable (Uid serial PRIMARY KEY, BaseType varchar(10) NOT NULL, BaseNo varchar(10) NOT NULL, BaseName varchar(50) NOT NULL);
CREATE TABLE shopCart (Sid serial PRIMARY KEY, shopNo varchar(50) NOT NULL, UserId integer NOT NULL, UserName varchar(50) NOT NULL,
  ShouldPrice numeric(18,2) NOT NULL DEFAULT 0, YfPrice numeric(18,2) NOT NULL DEFAULT 0, SfPrice numeric(18,2) NOT NULL DEFAULT 0,
  shopStatus varchar(10) NOT NULL DEFAULT '1', ShopTime timestamp NOT NULL DEFAULT now(), EndTime timestamp);
CREATE TABLE detailCart (Sid serial PRIMARY KEY, shopId integer NOT NULL, proId integer NOT NULL, buyNum integer NOT NULL DEFAULT 1,
  buyPrice numeric(18,2) NOT NULL DEFAULT 0);
CREATE TABLE shopCoupon (Cid serial PRIMARY KEY, CouponType integer NOT NULL, FaceValue numeric(18,2) NOT NULL DEFAULT 0);
CREATE TABLE CouponType (Uid serial PRIMARY KEY, CpId integer NOT NULL, reachInt numeric(18,2) NOT NULL, reduceInt numeric(18,2) NOT NULL);
CREATE TABLE detailCoupon (Sid serial PRIMARY KEY, DCode varchar(50) NOT NULL, CpId integer NOT NULL, UserId integer NOT NULL,
  surplus numeric(18,2) NOT NULL DEFAULT -1, Cstatus integer NOT NULL DEFAULT 0);
CREATE TABLE Prepaid (Uid serial PRIMARY KEY, Userid integer NOT NULL, Money numeric(18,2) NOT NULL, beizhu varchar(200) NOT NULL DEFAULT '',
  Ptime timestamp NOT NULL DEFAULT now());
CREATE TABLE SubMessage (Sid serial PRIMARY KEY, UserName varchar(50) NOT NULL, MsgType integer NOT NULL, Title varchar(200) NOT NULL,
  IsRead boolean NOT NULL DEFAULT false);
