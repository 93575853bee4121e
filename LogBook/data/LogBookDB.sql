-- Empty LogBook database (EmptyLogBookDB.db3): the tables that CheckDatabase does not create, and the company row 1.
-- CheckDatabase.CheckDatabaseTablesAndFileds adds its own columns and tables at start.
CREATE TABLE tblCompany (companyInd INTEGER PRIMARY KEY AUTOINCREMENT, companyID TEXT, companyName TEXT, companyComID TEXT,
  companyAdd1 TEXT, companyAdd2 TEXT, companyLocality TEXT, companyZip TEXT, companyCountry TEXT, companyPhone TEXT, companyFax TEXT,
  companyEmail TEXT, companyWWW TEXT, companyContact TEXT, companyTimeStamp INTEGER DEFAULT 0);
CREATE TABLE tblWorksite (worksiteInd INTEGER PRIMARY KEY AUTOINCREMENT, worksiteID TEXT, worksiteName TEXT, worksiteOwnBy INTEGER DEFAULT 1,
  worksiteStart INTEGER DEFAULT 0, worksiteEnd INTEGER DEFAULT 0);
CREATE TABLE tblMachine (machineInd INTEGER PRIMARY KEY AUTOINCREMENT, machineID TEXT, machineName TEXT, machineOwnBy INTEGER DEFAULT 1,
  machineModel TEXT, machineYear TEXT, machineService INTEGER DEFAULT 0, machineHours1 INTEGER DEFAULT 0, machineHours2 INTEGER DEFAULT 0,
  machineHours3 INTEGER DEFAULT 0, machineHours4 INTEGER DEFAULT 0, machineActive INTEGER DEFAULT 1, machineTimeStamp INTEGER DEFAULT 0);
CREATE TABLE tblTool (toolInd INTEGER PRIMARY KEY AUTOINCREMENT, toolID TEXT, toolName TEXT, toolOwnBy INTEGER DEFAULT 1,
  toolModel TEXT, toolYear TEXT, toolService INTEGER DEFAULT 0, toolHours1 INTEGER DEFAULT 0, toolHours2 INTEGER DEFAULT 0,
  toolHours3 INTEGER DEFAULT 0, toolHours4 INTEGER DEFAULT 0, toolActive INTEGER DEFAULT 1, toolTimeStamp INTEGER DEFAULT 0);
CREATE TABLE tblWsMachine (wsmTableInd INTEGER PRIMARY KEY AUTOINCREMENT, wsmWorksiteInd INTEGER, wsmMachineInd INTEGER);
CREATE TABLE tblWsTool (wstTableInd INTEGER PRIMARY KEY AUTOINCREMENT, wstWorksiteInd INTEGER, wstMachineInd INTEGER, wstToolInd INTEGER);
CREATE TABLE tblWsTime (wstmTableInd INTEGER PRIMARY KEY AUTOINCREMENT, wstmWorksiteInd INTEGER, wstmMachineInd INTEGER, wstmToolInd INTEGER,
  wstmNro INTEGER DEFAULT 0, wstmStart INTEGER DEFAULT 0, wstmEnd INTEGER DEFAULT 0);
CREATE TABLE tblWsWorkTarget (wswtTableInd INTEGER PRIMARY KEY AUTOINCREMENT, wswtWorksiteInd INTEGER, wswtMachineInd INTEGER, wswtToolInd INTEGER,
  wswtTimeInd INTEGER DEFAULT 0, wswtTimeNro INTEGER DEFAULT 0, wswtID TEXT, wswtIdCount INTEGER DEFAULT 0, wswtStart INTEGER DEFAULT 0,
  wswtEnd INTEGER DEFAULT 0);
CREATE TABLE tblWsTargetDetails (wstdTableInd INTEGER PRIMARY KEY AUTOINCREMENT, wstdWorksiteInd INTEGER, wstdMachineInd INTEGER, wstdToolInd INTEGER,
  wstdTimeInd INTEGER DEFAULT 0, wstdTargetInd INTEGER, wstdDetailsNro INTEGER, wstdData1 TEXT, wstdData2 INTEGER, wstdData3 INTEGER,
  wstdData4 INTEGER, wstdData5 INTEGER, wstdData6 INTEGER, wstdData7 INTEGER, wstdData8 INTEGER, wstdData9 INTEGER, wstdTimeStamp INTEGER);
CREATE TABLE tblCalculate1 (caWorksiteInd intger, caPileInd integer, caToolInd integer, caToolId text(512), caToolName text(512),
  caPileId text(512), caToolType text(512), caToolDepth, caToolVibraOn integer default 0, caToolVibraOff integer default 0);
INSERT INTO tblCompany (companyInd, companyID, companyName, companyComID, companyAdd1, companyAdd2, companyLocality, companyZip, companyCountry,
  companyPhone, companyFax, companyEmail, companyWWW, companyContact, companyTimeStamp)
  VALUES (1, '', '----', '', '', '', '', '', '', '', '', '', '', '', 0);
