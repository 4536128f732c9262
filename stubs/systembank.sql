-- Stand-in for the maker's system bank server (SQL Server), which can't be had here:
-- an SQLite file (systembank.db beside the program) made at build, with the tables the
-- program reads from it and a few sample subjects, chapters, types and questions.
CREATE TABLE 系统设置 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 标识 varchar(255), 内容 varchar(255));
CREATE TABLE 题型设置 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 科目 varchar(255), 题型 varchar(255), 描述 varchar(255), 空行 int);
CREATE TABLE 难易度设置 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 难易度 varchar(255));
CREATE TABLE 题库 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 序号 int, 科目 varchar(255), 章节 varchar(255), 知识点 varchar(255), 题目类型 varchar(255), 难易程度 varchar(255), 题目 text, 答案 text);
CREATE TABLE 版本 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 软件 varchar(255), 版本号 varchar(255));
INSERT INTO 难易度设置 (难易度) VALUES ('易'), ('中'), ('难');
INSERT INTO 系统设置 (标识, 内容) VALUES ('0A', '数学'), ('0A01', '整数'), ('0A0101', '加法'), ('0A0102', '乘法'), ('0A02', '分数'),
  ('0B', '语文'), ('0B01', '古诗');
INSERT INTO 题型设置 (科目, 题型, 描述, 空行) VALUES ('0A', '选择题', '每题只有一个正确答案', 1), ('0A', '填空题', '把答案写在横线上', 2),
  ('0B', '默写题', '按原文默写', 3);
INSERT INTO 题库 (序号, 科目, 章节, 知识点, 题目类型, 难易程度, 题目, 答案) VALUES
  (1, '数学', '整数', '加法', '选择题', '易', '<p>2+3=? A.4 B.5 C.6</p>', '<p>B</p>'),
  (2, '数学', '整数', '加法', '选择题', '中', '<p>17+26=? A.43 B.42 C.33</p>', '<p>A</p>'),
  (3, '数学', '整数', '加法', '填空题', '易', '<p>8+9=____</p>', '<p>17</p>'),
  (4, '数学', '整数', '乘法', '选择题', '易', '<p>3×4=? A.7 B.12 C.34</p>', '<p>B</p>'),
  (5, '数学', '整数', '乘法', '填空题', '中', '<p>12×12=____</p>', '<p>144</p>'),
  (6, '数学', '整数', '乘法', '填空题', '难', '<p>25×36=____</p>', '<p>900</p>'),
  (7, '数学', '分数', '', '选择题', '中', '<p>1/2+1/4=? A.3/4 B.2/6 C.1/8</p>', '<p>A</p>'),
  (8, '数学', '分数', '', '填空题', '难', '<p>2/3×3/5=____</p>', '<p>2/5</p>'),
  (9, '语文', '古诗', '', '默写题', '易', '<p>床前明月光，____。</p>', '<p>疑是地上霜</p>'),
  (10, '语文', '古诗', '', '默写题', '中', '<p>白日依山尽，____。</p>', '<p>黄河入海流</p>');
INSERT INTO 版本 (软件, 版本号) VALUES ('顶伯试卷管理与组卷系统', '2.1.0.0');
