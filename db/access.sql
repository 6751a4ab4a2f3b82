-- Access 库的登录表 (AccessHelp / BaseClass)
CREATE TABLE Student (
  编号 INT AUTO_INCREMENT PRIMARY KEY,
  姓名 VARCHAR(50),
  密码 VARCHAR(50),
  学生 INT
);

CREATE TABLE user (
  user VARCHAR(50),
  passwd VARCHAR(50)
);
