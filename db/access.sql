-- Access 库的登录表 (AccessHelp / BaseClass)；Access 比较文本不分大小写
CREATE TABLE Student (
  编号 INT AUTO_INCREMENT PRIMARY KEY,
  姓名 VARCHAR(50),
  密码 VARCHAR(50),
  学生 INT
) COLLATE utf8mb4_general_ci;

CREATE TABLE user (
  user VARCHAR(50),
  passwd VARCHAR(50)
) COLLATE utf8mb4_general_ci;
