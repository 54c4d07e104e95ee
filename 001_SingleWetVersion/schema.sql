-- 数据库结构：程序目录下没有数据库文件时按本文件建立(SQLite)。
-- 实数列为 DOUBLE，标志为 INTEGER，单号、日期、时间、台号为 TEXT。

CREATE TABLE saver (                      -- 称重单据
  id TEXT PRIMARY KEY,                    -- 单号
  Platenumber TEXT, sDate TEXT, sTime TEXT,
  Gross DOUBLE DEFAULT 0, Tare DOUBLE DEFAULT 0, Net DOUBLE DEFAULT 0, Balance DOUBLE DEFAULT 0,
  Consignor TEXT, Consignee TEXT, Cargoname TEXT, Specification TEXT,
  Price DOUBLE DEFAULT 0, Amount DOUBLE DEFAULT 0, Deduction DOUBLE DEFAULT 0, DeductionRate DOUBLE DEFAULT 0,
  MoistureContent DOUBLE DEFAULT 0, MoistureRate DOUBLE DEFAULT 0,
  Type TEXT, ContractId TEXT, Cardid TEXT, Operator TEXT, ScaleNumber TEXT,
  S1 TEXT, S2 TEXT, S3 TEXT, S4 TEXT, S5 TEXT, S6 TEXT, S7 TEXT, S8 TEXT,
  S9 TEXT, S10 TEXT, S11 TEXT, S12 TEXT, S13 TEXT, S14 TEXT, S15 TEXT,
  S16 DOUBLE DEFAULT 0, S17 DOUBLE DEFAULT 0, S18 DOUBLE DEFAULT 0, S19 DOUBLE DEFAULT 0, S20 DOUBLE DEFAULT 0,
  S21 DOUBLE DEFAULT 0, S22 DOUBLE DEFAULT 0, S23 DOUBLE DEFAULT 0, S24 DOUBLE DEFAULT 0, S25 DOUBLE DEFAULT 0,
  GrossTime TEXT, TareTime TEXT, GrossOperator TEXT, TareOperator TEXT,
  Freight DOUBLE DEFAULT 0,
  PayAmount INTEGER DEFAULT 0, PayFreight INTEGER DEFAULT 0,
  Upload INTEGER DEFAULT 0,               -- 0 未上传 1 已上传 2 已修改
  cs INTEGER DEFAULT 0,                   -- 0 一次过磅 1 完成 2 待上传 3 过期
  Security TEXT
);

CREATE TABLE cizu (cczz TEXT, bbzz TEXT, pinyin TEXT, by1 DOUBLE);   -- 基础资料(bbzz 为类别)
CREATE TABLE pz (cchh TEXT, ppzz DOUBLE DEFAULT 0);                  -- 车号与皮重
CREATE TABLE kahaoku (卡号 TEXT, 车号 TEXT, 类型 TEXT, 货名 TEXT, 规格 TEXT, 发货 TEXT, 收货 TEXT);
CREATE TABLE price (收货单位 TEXT, 货名 TEXT, 规格 TEXT, 发货地 TEXT, 单价 DOUBLE);
CREATE TABLE useid ([use] TEXT, [id] TEXT, dj TEXT, name TEXT);      -- 用户：登录名、密码(DesEncrypt)、权限串、姓名
CREATE TABLE useinfo (mainbt TEXT, shejidw TEXT);
CREATE TABLE [work] (工号 TEXT, 日期 TEXT, 时间 TEXT, 状态 TEXT, 台号 TEXT, 备注 TEXT);   -- 开关机(登录)记录

CREATE TABLE jhdan (                      -- 计划单
  计划单号 TEXT PRIMARY KEY,
  卡号 TEXT, 类型 TEXT, 货名 TEXT, 发货 TEXT, 收货 TEXT,
  计划金额 DOUBLE DEFAULT 0, 累计金额 DOUBLE DEFAULT 0,
  计划吨数 DOUBLE DEFAULT 0, 累计吨数 DOUBLE DEFAULT 0,
  结算金额 DOUBLE DEFAULT 0,
  计划人 TEXT, 日期 TEXT, 时间 TEXT,
  备注 TEXT DEFAULT '',
  del INTEGER DEFAULT 0, state INTEGER DEFAULT 0, 结算标志 INTEGER DEFAULT 0
);

CREATE TABLE jhrizhi (日期 TEXT, 时间 TEXT, 操作员 TEXT, 动作 TEXT, IP TEXT, 模块 TEXT);
CREATE TABLE kkrizhi (序号 TEXT, 收货 TEXT, 单号 TEXT, 累计 DOUBLE, 当次金额 DOUBLE, 日期 TEXT, 操作 TEXT, 操作员 TEXT, 上传 TEXT);
CREATE TABLE czrz (序号 TEXT, 车号 TEXT, 日期 TEXT, 时间 TEXT, 操作 TEXT, 操作员 TEXT);
CREATE TABLE tempjilu (序号 INTEGER, 重量 DOUBLE, 日期 TEXT, 上衡时间 TEXT, 操作员 TEXT, 台号 TEXT);
CREATE TABLE yaokong (日期 TEXT, 时间 TEXT, 重量 DOUBLE, 操作员 TEXT);

INSERT INTO useinfo (mainbt, shejidw) VALUES ('称重管理系统', '');
