/*
 * Writes an exception entry through WriteExLog, then reads back today's file in the Log folder
 * beside the program to check that entry's prefix and text.
 */
using System;
using System.IO;
using QUAMEMEX.Framework.Public.Other;
using Xunit;

namespace QUAMEMEX.Tests
{
    public class WriteLogTests
    {
        [Fact]
        public void ExceptionLogLandsInTodaysFileBesideTheProgram()
        {
            // A fresh GUID lets the test pick out its own line from earlier entries in the same
            // day's file.
            string marker = Guid.NewGuid().ToString();
            WriteExLog.WriteExceptionLog(marker, "WriteLogTests");

            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            string line = Array.Find(File.ReadAllLines(file), l => l.Contains(marker));
            Assert.NotNull(line);
            Assert.StartsWith("[9] ", line);
            Assert.Contains("Addr:WriteLogTests ExceptionText:" + marker, line);
        }
    }
}
