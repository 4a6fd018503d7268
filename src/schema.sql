-- 沉淀基金清理系统的数据表：程序每次连接数据库时执行，已有的表和区县保持不变。
CREATE TABLE IF NOT EXISTS 区县 (ID INTEGER PRIMARY KEY, 区县名称 TEXT);
INSERT OR IGNORE INTO 区县 (ID, 区县名称) VALUES (1, '市本级'), (2, '东区'), (3, '西区');

CREATE TABLE IF NOT EXISTS 收取过程形成沉淀明细 (ID INTEGER PRIMARY KEY, 日期 TEXT, 基金沉淀部门 TEXT, 清理项目 TEXT, 险种 TEXT,
  清理年度 TEXT, 金额 TEXT, 涉及人数或企业数 TEXT, 处理方式 TEXT, 区县ID INTEGER, 年度 TEXT,
  填表人 TEXT, 审核人 TEXT, 负责人 TEXT, 报表日期 TEXT, 单位名称 TEXT);

CREATE TABLE IF NOT EXISTS 保险及结存明细 (ID INTEGER PRIMARY KEY, 基金沉淀部门 TEXT, 险种 TEXT, 沉淀及结存基金总额 TEXT,
  上缴金额 TEXT, 清退金额 TEXT, 支出金额 TEXT, 核对清楚金额 TEXT, 其他 TEXT, 区县ID INTEGER,
  填表人 TEXT, 审核人 TEXT, 负责人 TEXT, 报表日期 TEXT, 单位名称 TEXT);

CREATE TABLE IF NOT EXISTS 保险补助年度结存明细 (ID INTEGER PRIMARY KEY, 险种 TEXT, 结存年度 TEXT, 结存金额 TEXT,
  涉及人数或企业数 TEXT, 区县ID INTEGER, 填表人 TEXT, 审核人 TEXT, 负责人 TEXT, 报表日期 TEXT, 单位名称 TEXT);

CREATE TABLE IF NOT EXISTS 沉淀及结存汇总 (ID INTEGER PRIMARY KEY, 区县ID INTEGER, 时间 TEXT, 行号 INTEGER,
  沉淀及结存基金总额 TEXT, 清理金额 TEXT, 上缴金额 TEXT, 清退金额 TEXT, 支出金额 TEXT, 核对清楚金额 TEXT, 其他 TEXT,
  当前沉淀及结存金额 TEXT, 单位名称 TEXT, 单位类型 TEXT);

CREATE TABLE IF NOT EXISTS 汇总表头 (ID INTEGER PRIMARY KEY, 区县ID INTEGER, 时间 TEXT, 填表人 TEXT, 审核人 TEXT,
  负责人 TEXT, 报表日期 TEXT, 单位名称 TEXT, 单位类型 TEXT);
