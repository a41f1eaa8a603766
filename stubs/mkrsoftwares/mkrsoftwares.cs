// Stand-in for the licence library mkrsoftwares, which is the product maker's own and is not to
// be had. Get_Key derives this machine's activation key from the machine itself. Get_Data_Key,
// which asks the licence server for that key's data, is always refused, so Get_Data knows no
// field and answers "Não identificado".
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace mkrsoftwares
{
    public class mkrsoftwares
    {
        private const string Unknown = "Não identificado";

        /// <summary>This machine's activation key, the same on every call on this machine.</summary>
        public string Get_Key()
        {
            string machineId = "";
            if (File.Exists("/etc/machine-id"))
                machineId = File.ReadAllText("/etc/machine-id").Trim();
            string source = string.Join("|", Environment.MachineName, Environment.ProcessorCount,
                Environment.OSVersion.Platform, machineId);
            byte[] hash;
            using (var sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(source));
            var key = new StringBuilder();
            for (int i = 0; i < 8; i++)
            {
                if (i > 0 && i % 2 == 0)
                    key.Append('-');
                key.Append(hash[i].ToString("X2"));
            }
            return key.ToString();
        }

        /// <summary>The licence server's answer for this machine's key: always refused.</summary>
        public bool Get_Data_Key()
        {
            return false;
        }

        /// <summary>A field of the licence data; with no data from the server, none is known.</summary>
        public string Get_Data(string field)
        {
            return Unknown;
        }
    }
}
