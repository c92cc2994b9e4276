-- The manager DB (its name is managerDB in AM_Net_Manager/Server.xml) and the two tables
-- Net_Procedur.init reads: Procedure_info maps Net_Define values (ProcedureNo = the member's
-- number) to procedure names; procedure_Parameter_info lists the parameters of the procedures
-- run through executeProcess (ParameterType = MySqlDbType number, ParameterDirection =
-- System.Data.ParameterDirection number). ProcedureNo and ParameterNo are read as int.
-- Rows come from the later files; every file must be loadable again on a loaded DB.
CREATE DATABASE IF NOT EXISTS am_manager DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci;
USE am_manager;

DROP TABLE IF EXISTS procedure_Parameter_info;
DROP TABLE IF EXISTS Procedure_info;

CREATE TABLE Procedure_info (
  ProcedureNo   INT          NOT NULL PRIMARY KEY,
  ProcedureName VARCHAR(100) NOT NULL,
  Comment       VARCHAR(200) NOT NULL DEFAULT ''
);

CREATE TABLE procedure_Parameter_info (
  ParameterNo        INT          NOT NULL PRIMARY KEY,
  ProcedureNo        INT          NOT NULL,
  ParameterOrder     INT          NOT NULL,
  ParameterName      VARCHAR(100) NOT NULL,
  ParameterType      INT          NOT NULL,
  ParameterLength    INT          NOT NULL DEFAULT 0,
  ParameterDirection INT          NOT NULL DEFAULT 1,
  UNIQUE KEY (ProcedureNo, ParameterOrder)
);
