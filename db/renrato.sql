-- RenratoDAL 的表: 每个数据访问类一张表，每个模型属性一列
SET sql_mode='ORACLE';

CREATE TABLE RENRATO_CLASS (
  Classid VARCHAR2(50) PRIMARY KEY,
  Nf VARCHAR2(100),
  Vsb VARCHAR2(100),
  VclassName VARCHAR2(100),
  Blbelong VARCHAR2(100),
  Deptid VARCHAR2(100),
  Collid VARCHAR2(100)
);
