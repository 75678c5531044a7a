// The same ValraLin.Data classes are named Phs… in some files and Cyviren… in others. These
// aliases point the other name at the one class for every file of the program.
global using PhsConnection = ValraLin.Data.CyvirenConnection;
global using PhsIO = ValraLin.Data.CyvirenIO;
global using PhsSex = ValraLin.Data.Enums.CyvirenSex;
global using PhsError = ValraLin.Data.Validation.CyvirenError;
global using PhsCattleStatus = ValraLin.Data.Cattle.Enums.CyvirenCattleStatus;
global using PhsDbAction = ValraLin.Data.Db.CyvirenDb.CyvirenDbAction;
global using PhsDbBuilder = ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder;
global using PhsDbColumn = ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn;
global using PhsDbCommand = ValraLin.Data.Db.CyvirenDb.CyvirenDbCommand;
global using PhsDbCommandType = ValraLin.Data.Db.CyvirenDb.CyvirenDbCommandType;
global using PhsDbQuery = ValraLin.Data.Db.CyvirenDb.CyvirenDbQuery;
global using PhsDbTable = ValraLin.Data.Db.CyvirenDb.CyvirenDbTable;
global using CyvirenDbConcurrencyException = ValraLin.Data.Db.PhsDbConcurrencyException;
global using CyvirenDb = ValraLin.Data.Db.CyvirenDb;
global using Countries = ValraLin.Data.Enums.Country;
