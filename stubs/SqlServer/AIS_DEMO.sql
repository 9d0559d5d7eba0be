-- Stand-in for Microsoft SQL Server: the demo K3 account AIS_DEMO, loaded by the stand-in into SQLite.
-- Column types are SQL Server's; char(n)/nchar(n) come back padded, uniqueidentifier compares as a GUID.

-- K3 数据字典
CREATE TABLE t_Subsystem (FSubSysID int NOT NULL, FName nvarchar(80) NOT NULL);
INSERT INTO t_Subsystem VALUES (1, '基础资料'), (2, '仓存管理');

CREATE TABLE t_TableDescription (FTableID int NOT NULL, FTableName char(40) NOT NULL, FDescription nchar(40) NOT NULL, FSubSystemID int NOT NULL);
INSERT INTO t_TableDescription VALUES
    (1001, 't_ICItem', '物料表', 1),
    (1002, 't_Department', '部门表', 1),
    (2001, 'ICStockBill', '出入库单据表', 2),
    (2002, 'ICStockBillEntry', '出入库单据分录表', 2);

CREATE TABLE t_FieldDescription (FTableID int NOT NULL, FFieldName varchar(40) NOT NULL, FDescription nchar(40) NOT NULL, FFieldNote nvarchar(255) NULL);
INSERT INTO t_FieldDescription VALUES
    (1001, 'FItemID', '物料内码', '主键'),
    (1001, 'FNumber', '物料代码', NULL),
    (1001, 'FName', '物料名称', NULL),
    (1001, 'FModel', '规格型号', NULL),
    (1001, 'FPrice', '单价', '本位币'),
    (1001, 'FDeleted', '是否禁用', '0-正常 1-禁用'),
    (1002, 'FItemID', '部门内码', '主键'),
    (1002, 'FNumber', '部门代码', NULL),
    (1002, 'FName', '部门名称', NULL),
    (2001, 'FInterID', '单据内码', '主键'),
    (2001, 'FBillNo', '单据编号', NULL),
    (2001, 'FDate', '单据日期', NULL),
    (2001, 'FTranType', '单据类型', '1-外购入库 21-销售出库'),
    (2001, 'FDeptID', '部门', '关联t_Department.FItemID'),
    (2002, 'FInterID', '单据内码', '关联ICStockBill.FInterID'),
    (2002, 'FEntryID', '分录号', NULL),
    (2002, 'FItemID', '物料', '关联t_ICItem.FItemID'),
    (2002, 'FQty', '实收数量', NULL);

CREATE TABLE t_ICItem (FItemID int NOT NULL, FNumber varchar(80) NOT NULL, FName varchar(255) NOT NULL, FModel varchar(255) NULL, FPrice decimal(28,10) NULL, FDeleted smallint NOT NULL);
CREATE UNIQUE INDEX PK_t_ICItem ON t_ICItem (FItemID);
CREATE INDEX IX_t_ICItem_FNumber ON t_ICItem (FNumber, FName);
INSERT INTO t_ICItem VALUES (1, '01.001', '螺丝', 'M6*20', 0.5, 0);

CREATE TABLE t_Department (FItemID int NOT NULL, FNumber varchar(80) NOT NULL, FName varchar(255) NOT NULL);
CREATE UNIQUE INDEX PK_t_Department ON t_Department (FItemID);

CREATE TABLE ICStockBill (FInterID int NOT NULL, FBillNo nvarchar(255) NOT NULL, FDate datetime NULL, FTranType smallint NOT NULL, FDeptID int NULL);
CREATE UNIQUE INDEX PK_ICStockBill ON ICStockBill (FInterID);
CREATE INDEX IX_ICStockBill_FDate ON ICStockBill (FDate);

CREATE TABLE ICStockBillEntry (FInterID int NOT NULL, FEntryID int NOT NULL, FItemID int NOT NULL, FQty decimal(28,10) NOT NULL);
CREATE UNIQUE INDEX PK_ICStockBillEntry ON ICStockBillEntry (FInterID, FEntryID);

-- K3 HR 数据字典
CREATE TABLE HRMS_TableCategories (ID uniqueidentifier NOT NULL, Name nvarchar(50) NOT NULL, Name_EN nvarchar(50) NULL, Name_CHT nvarchar(50) NULL,
    IsAllowAddNew bit NOT NULL, Class int NOT NULL, IsShowInDict bit NOT NULL, ShowOrder int NOT NULL);
INSERT INTO HRMS_TableCategories VALUES
    ('8B5A1C2E-7D41-4F0C-9E3A-2B6C1D0E4F11', '员工信息', 'Employee', '員工信息', 1, 1, 1, 1),
    ('3C9D2E1F-6A52-4B1D-8F4B-1A7D2E3F5A22', '组织机构', 'Organization', '組織機構', 0, 2, 1, 2),
    ('5D1E3F2A-4B63-4C2E-9A5C-3B8E4F1A6B33', '系统参数', 'Parameter', '系統參數', 0, 3, 0, 3);

CREATE TABLE hrms_users (ID uniqueidentifier NOT NULL, Account nvarchar(50) NOT NULL);
INSERT INTO hrms_users VALUES ('0A1B2C3D-4E5F-4061-8293-A4B5C6D7E8F9', 'administrator');

CREATE TABLE HRMS_Tables (ID uniqueidentifier NOT NULL, Name nvarchar(50) NOT NULL, Name_EN nvarchar(50) NULL, Name_CHT nvarchar(50) NULL,
    sys_table_name varchar(100) NOT NULL, Description nvarchar(255) NULL, Built_in bit NOT NULL, Category int NOT NULL, FSequence int NOT NULL,
    IsAllowAddNew bit NOT NULL, IsAllowEditField bit NOT NULL, IsEditOption bit NOT NULL, ViewStatus int NOT NULL, Islocked bit NOT NULL,
    FIsSameStruct bit NOT NULL, FIsFormulaUpdate bit NOT NULL, FOperator uniqueidentifier NULL, FOperatorIP varchar(50) NULL,
    FOperateTime datetime NULL, FOperatorHost varchar(50) NULL, IsView bit NOT NULL);
INSERT INTO HRMS_Tables VALUES
    ('E1F2A3B4-C5D6-4E7F-8091-A2B3C4D5E6F7', '员工基本信息', 'Employee', '員工基本信息', 'HM_Employees', '员工的基本档案', 1, 1, 1,
        1, 1, 0, 0, 0, 0, 0, '0A1B2C3D-4E5F-4061-8293-A4B5C6D7E8F9', '127.0.0.1', '2026-01-05 09:30:00', 'HRSERVER', 0),
    ('F2A3B4C5-D6E7-4F80-91A2-B3C4D5E6F708', '员工合同', 'Contract', '員工合同', 'HM_EmployeeContract', '员工的劳动合同', 1, 1, 2,
        1, 1, 0, 0, 0, 0, 0, NULL, NULL, NULL, NULL, 0),
    ('A3B4C5D6-E7F8-4091-A2B3-C4D5E6F70819', '组织单元', 'Unit', '組織單元', 'ORG_Unit', '组织机构的单元', 1, 2, 1,
        0, 0, 0, 0, 1, 0, 0, NULL, NULL, NULL, NULL, 0),
    ('B4C5D6E7-F809-41A2-B3C4-D5E6F708192A', '在职员工视图', 'Active employees', '在職員工視圖', 'V_HM_Active', '在职员工', 1, 1, 3,
        0, 0, 0, 0, 1, 0, 0, NULL, NULL, NULL, NULL, 1);

CREATE TABLE HRMS_TableCategoryMembers (TableID uniqueidentifier NOT NULL, CategoryID uniqueidentifier NOT NULL);
INSERT INTO HRMS_TableCategoryMembers VALUES
    ('E1F2A3B4-C5D6-4E7F-8091-A2B3C4D5E6F7', '8B5A1C2E-7D41-4F0C-9E3A-2B6C1D0E4F11'),
    ('F2A3B4C5-D6E7-4F80-91A2-B3C4D5E6F708', '8B5A1C2E-7D41-4F0C-9E3A-2B6C1D0E4F11'),
    ('B4C5D6E7-F809-41A2-B3C4-D5E6F708192A', '8B5A1C2E-7D41-4F0C-9E3A-2B6C1D0E4F11'),
    ('A3B4C5D6-E7F8-4091-A2B3-C4D5E6F70819', '3C9D2E1F-6A52-4B1D-8F4B-1A7D2E3F5A22');

CREATE TABLE HRMS_Fields (ID uniqueidentifier NOT NULL, Name nvarchar(50) NOT NULL, Name_EN nvarchar(50) NULL, Name_CHT nvarchar(50) NULL,
    sys_field_name_ varchar(100) NOT NULL, DataType int NOT NULL, DataLength int NOT NULL, TableID uniqueidentifier NOT NULL, FWeiSu int NOT NULL,
    AllowNull bit NOT NULL, Built_in bit NOT NULL, Category int NOT NULL, Sequence_ int NOT NULL, Remark nvarchar(255) NULL, InputType int NOT NULL,
    Islocked bit NOT NULL, FOperator uniqueidentifier NULL, FOperatorIP varchar(50) NULL, FOperateTime datetime NULL, FOperatorHost varchar(50) NULL);
INSERT INTO HRMS_Fields VALUES
    ('11111111-2222-4333-8444-555555555501', '员工代码', 'Code', '員工代碼', 'EM_Code', 1, 50, 'e1f2a3b4-c5d6-4e7f-8091-a2b3c4d5e6f7', 0, 0, 1, 1, 1, NULL, 0, 1, NULL, NULL, NULL, NULL),
    ('11111111-2222-4333-8444-555555555502', '员工姓名', 'Name', '員工姓名', 'EM_Name', 1, 80, 'e1f2a3b4-c5d6-4e7f-8091-a2b3c4d5e6f7', 0, 0, 1, 1, 2, NULL, 0, 1, NULL, NULL, NULL, NULL),
    ('11111111-2222-4333-8444-555555555503', '入职日期', 'Hire date', '入職日期', 'EM_HireDate', 4, 8, 'e1f2a3b4-c5d6-4e7f-8091-a2b3c4d5e6f7', 0, 1, 1, 1, 3, NULL, 2, 0,
        '0A1B2C3D-4E5F-4061-8293-A4B5C6D7E8F9', '127.0.0.1', '2026-01-05 09:30:00', 'HRSERVER'),
    ('11111111-2222-4333-8444-555555555504', '合同编号', 'Contract no.', '合同編號', 'CT_No', 1, 50, 'f2a3b4c5-d6e7-4f80-91a2-b3c4d5e6f708', 0, 0, 1, 1, 1, NULL, 0, 1, NULL, NULL, NULL, NULL),
    ('11111111-2222-4333-8444-555555555505', '单元名称', 'Unit name', '單元名稱', 'UN_Name', 1, 80, 'a3b4c5d6-e7f8-4091-a2b3-c4d5e6f70819', 0, 0, 1, 1, 1, '组织单元的名称', 0, 1, NULL, NULL, NULL, NULL);

CREATE TABLE HM_Employees (EM_ID uniqueidentifier NOT NULL, EM_Code varchar(50) NOT NULL, EM_Name nvarchar(80) NOT NULL, EM_HireDate datetime NULL);
CREATE UNIQUE INDEX PK_HM_Employees ON HM_Employees (EM_ID);
CREATE INDEX IX_HM_Employees_Code ON HM_Employees (EM_Code);

CREATE TABLE HM_EmployeeContract (CT_ID uniqueidentifier NOT NULL, EM_ID uniqueidentifier NOT NULL, CT_No varchar(50) NOT NULL);

CREATE TABLE ORG_Unit (UN_ID uniqueidentifier NOT NULL, UN_Name nvarchar(80) NOT NULL);

-- K3 模板字典
CREATE TABLE ICClassType (FID int NOT NULL, FTableName varchar(50) NOT NULL, FName_CHS nvarchar(80) NOT NULL);
INSERT INTO ICClassType VALUES (1001, 'ICStockBill', '外购入库单'), (1002, 'ICStockBill', '销售出库单'), (1003, 'ICPurchase', '采购发票');

CREATE TABLE ICClassTableInfo (FClassTypeID int NOT NULL, FTemplateID int NOT NULL, FFieldName varchar(50) NOT NULL, FCaption_CHS nvarchar(80) NOT NULL, FTableName varchar(50) NOT NULL);
INSERT INTO ICClassTableInfo VALUES
    (1001, 2001, 'FBillNo', '编号', 'ICStockBill'),
    (1001, 2001, 'FDate', '日期', 'ICStockBill'),
    (1001, 2002, 'FQty', '实收数量', 'ICStockBillEntry'),
    (1002, 2001, 'FBillNo', '编号', 'ICStockBill'),
    (1002, 2002, 'FQty', '实发数量', 'ICStockBillEntry');

-- K3 单据关联（字段内容说明）
CREATE TABLE ICTransactionType (FID int NOT NULL, FName nvarchar(80) NOT NULL, FListTemplateID int NOT NULL);
INSERT INTO ICTransactionType VALUES (1, '外购入库', 1), (21, '销售出库', 2);

CREATE TABLE ICListTemplate (FID int NOT NULL, FTemplateID int NOT NULL, FFilter varchar(255) NOT NULL, FMasterTable varchar(255) NOT NULL);
INSERT INTO ICListTemplate VALUES (1, 101, 'v1.FTranType=1', 'v1,u1'), (2, 121, 'v1.FTranType=21', 'v1,u1');

CREATE TABLE ICTableRelation (FTypeID int NOT NULL, FTableName varchar(50) NOT NULL, FFieldName varchar(50) NOT NULL, FTableNameAlias varchar(50) NOT NULL,
    FTableName11 varchar(50) NOT NULL, FFieldName11 varchar(50) NOT NULL, FTableNameAlias11 varchar(50) NOT NULL, FLogic varchar(50) NOT NULL);
INSERT INTO ICTableRelation VALUES
    (101, 'ICStockBill', 'FInterID', 'v1', 'ICStockBillEntry', 'FInterID', 'u1', 'INNER JOIN'),
    (101, 'ICStockBillEntry', 'FItemID', 'u1', 't_ICItem', 'FItemID', 't1', 'INNER JOIN'),
    (121, 'ICStockBillEntry', 'FItemID', 'u1', 't_ICItem', 'FItemID', 't1', 'INNER JOIN'),
    (121, 'ICStockBill', 'FDeptID', 'v1', 't_Department', 'FItemID', 't2', 'LEFT JOIN');
