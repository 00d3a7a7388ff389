-- Transaction database: the K8 jobs, their traders, sends and customs responses, and the K1
-- follow-up remarks. No sample rows.
CREATE TABLE IF NOT EXISTS CD8_JobHeader (
  BranchID VARCHAR(3) NOT NULL,
  Job_No VARCHAR(10) NOT NULL,
  Open_Date DATETIME NULL,
  Shipment_Date DATETIME NULL,
  Import_Date DATETIME NULL,
  Sending INT NOT NULL DEFAULT 0,
  Send_Date DATETIME NULL,
  Send_Time INT NULL,
  PRIMARY KEY (BranchID, Job_No)
);

CREATE TABLE IF NOT EXISTS CD8_JobTrader (
  BranchID VARCHAR(3) NOT NULL,
  Job_No VARCHAR(10) NOT NULL,
  Type VARCHAR(2) NOT NULL,
  NAME VARCHAR(100) NULL,
  PRIMARY KEY (BranchID, Job_No, Type)
);

CREATE TABLE IF NOT EXISTS CD8_Send (
  BranchID VARCHAR(3) NOT NULL,
  Job_No VARCHAR(10) NOT NULL,
  Send_Code VARCHAR(10) NULL,
  PRIMARY KEY (BranchID, Job_No)
);

CREATE TABLE IF NOT EXISTS CD8_RespHDR (
  Job_No VARCHAR(10) NOT NULL,
  Resp_No INT NOT NULL,
  Msg_Type VARCHAR(3) NOT NULL,
  AA_REGNO VARCHAR(20) NULL,
  AA_DATE DATETIME NULL,
  DUTY_AMT DECIMAL(15,2) NULL,
  SMK_STATUS VARCHAR(10) NULL,
  PRIMARY KEY (Job_No, Resp_No)
);

CREATE TABLE IF NOT EXISTS CD8_RespTrx (
  Job_No VARCHAR(10) NOT NULL,
  Resp_No INT NOT NULL,
  Item_No INT NOT NULL,
  Description VARCHAR(200) NULL,
  Amount DECIMAL(15,2) NULL,
  PRIMARY KEY (Job_No, Resp_No, Item_No)
);

-- Status lines of a response: a code and its text (for a 963 response, the error and its description).
CREATE TABLE IF NOT EXISTS CD8_RespStt (
  Job_No VARCHAR(10) NOT NULL,
  Resp_No INT NOT NULL,
  Line_No INT NOT NULL,
  Stt_Code VARCHAR(10) NULL,
  Stt_Text VARCHAR(200) NULL,
  PRIMARY KEY (Job_No, Resp_No, Line_No)
);

CREATE TABLE IF NOT EXISTS K1_FollowUp (
  BranchID VARCHAR(3) NOT NULL,
  Job_No VARCHAR(10) NOT NULL,
  Counter BIGINT NOT NULL,
  Remarks TEXT NULL,
  Status VARCHAR(5) NULL,
  User_ID VARCHAR(10) NULL,
  Created_Date DATETIME NULL,
  Updated_Date DATETIME NULL,
  PRIMARY KEY (BranchID, Job_No, Counter)
);
