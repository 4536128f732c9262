-- The question bank (info.exe beside the program), an SQLite 3 file made at build from this file.
CREATE TABLE 系统设置 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 标识 varchar(255), 内容 varchar(255));
CREATE TABLE 题型设置 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 科目 varchar(255), 题型 varchar(255), 描述 varchar(255), 空行 int);
CREATE TABLE 难易度设置 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 难易度 varchar(255));
CREATE TABLE 题库 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 序号 int, 科目 varchar(255), 章节 varchar(255), 知识点 varchar(255), 题目类型 varchar(255), 难易程度 varchar(255), 题目 text, 答案 text);
CREATE TABLE 试卷 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 试卷编号 varchar(255), 备注 varchar(255));
CREATE TABLE 试卷管理 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 试卷编号 varchar(255), 科目 varchar(255), 生成时间 varchar(255), 操作员 varchar(255), 生成方式 varchar(255), 备注 varchar(255), 版式 varchar(255), 标题 varchar(255), 题库类型 varchar(255));
CREATE TABLE 操作员 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 姓名 varchar(255), 密码 varchar(255));
INSERT INTO 难易度设置 (难易度) VALUES ('易'), ('中'), ('难');
INSERT INTO 操作员 (姓名, 密码) VALUES ('admin', '123456');
