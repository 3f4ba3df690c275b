/*
 * Logs one message at each of four levels, then removes every record left in Log.CQueue and prints
 * each one to the console.
 */
using LogHelper;
using System;

Log.Info("Program started");
Log.Warn("Disk space is low");
try
{
    throw new InvalidOperationException("Connection failed");
}
catch (Exception ex)
{
    Log.Error("Reading data failed", ex);
}
Log.Fatal("Service stopped: " + new string('x', 120));

while (Log.CQueue.TryDequeue(out var record))
{
    Console.WriteLine(record);
}
Console.WriteLine($"log4net.config and Logs/ are in {AppDomain.CurrentDomain.BaseDirectory}");
