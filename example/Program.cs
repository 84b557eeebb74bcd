using System;
using RALNONO.SPiiPlusNET;

// Opens a connection to the controller (here the stand-in in stubs/), sets a variable with a
// command, reads it back with a transaction and closes.
var api = new Api();
api.OpenCommEthernetTCP("127.0.0.1", 701);
api.Command("GLOBAL REAL TARGET");
api.Command("TARGET=42.5");
Console.WriteLine("TARGET = " + api.Transaction("?TARGET").Trim());
api.CloseComm();
