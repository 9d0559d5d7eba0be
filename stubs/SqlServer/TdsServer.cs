// Stand-in for Microsoft SQL Server: listens on 127.0.0.1 and speaks as much TDS 7.4 as
// System.Data.SqlClient uses (PRELOGIN without encryption, LOGIN7, SQL batches), handing each batch
// to the account's SQLite database (Account.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public class TdsServer
    {
        const int PacketSize = 4096;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x00 };

        readonly TcpListener listener;
        readonly string folder;

        public TdsServer(int port, string folder)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.folder = folder;
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Serve(TcpClient client)
        {
            Account account = null;
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        var w = new TokenWriter();
                        if (type == 0x12)
                        {
                            w.Raw(PreloginResponse());
                        }
                        else if (type == 0x10)
                        {
                            // Only the database name is read from LOGIN7. User name and password
                            // are ignored, so any credentials log in, where SQL Server checks
                            // them.
                            string database = UnicodeAt(message, 68);
                            string script = Path.Combine(folder, database + ".sql");
                            if (!File.Exists(script))
                            {
                                w.Error(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
                                w.Done(DoneError, 0);
                                Send(stream, w.ToArray());
                                return;
                            }
                            // Each connection builds its own fresh in-memory database from the
                            // script, so changes made on one connection are not seen by others or
                            // kept after it closes, unlike SQL Server.
                            account = new Account(database, File.ReadAllText(script));
                            w.EnvChange(1, database, "master");
                            w.LoginAck();
                            w.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
                            w.Done(0, 0);
                        }
                        else if (type == 0x01)
                        {
                            int headers = BitConverter.ToInt32(message, 0);
                            Batch(w, account, Encoding.Unicode.GetString(message, headers, message.Length - headers));
                        }
                        else if (type == 0x06)
                        {
                            w.Done(DoneAttention, 0);
                        }
                        else
                        {
                            // This error also goes to RPC requests (type 3), which SqlClient sends
                            // for parameterized commands, although SQL Server runs them.
                            w.Error(50000, 16, "Unsupported TDS message type " + type);
                            w.Done(DoneError, 0);
                        }
                        Send(stream, w.ToArray());
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                if (account != null)
                {
                    account.Dispose();
                }
            }
        }

        static void Batch(TokenWriter w, Account account, string sql)
        {
            List<ResultSet> results;
            try
            {
                results = account.Execute(sql);
            }
            catch (Exception e)
            {
                var error = e as AccountException;
                w.Error(error != null ? error.Number : 50000, 16, e.Message);
                w.Done(DoneError, 0);
                return;
            }
            for (int i = 0; i < results.Count; i++)
            {
                w.Results(results[i]);
                w.Done((ushort)(DoneCount | (i < results.Count - 1 ? DoneMore : 0)), results[i].Rows.Count);
            }
            if (results.Count == 0)
            {
                // Statements that return no rows, such as INSERT or UPDATE, end with a DONE that
                // has no count, so SqlCommand.ExecuteNonQuery returns -1 here instead of the rows
                // affected that SQL Server reports.
                w.Done(0, 0);
            }
        }

        static byte[] PreloginResponse()
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
            byte[][] data = { new byte[] { 16, 0, 0x10, 0x00, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            var result = new List<byte>();
            int offset = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                result.AddRange(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)data[i].Length });
                offset += data[i].Length;
            }
            result.Add(0xFF);
            foreach (byte[] d in data)
            {
                result.AddRange(d);
            }
            return result.ToArray();
        }

        static string UnicodeAt(byte[] login, int position)
        {
            int offset = BitConverter.ToUInt16(login, position);
            int length = BitConverter.ToUInt16(login, position + 2);
            return Encoding.Unicode.GetString(login, offset, length * 2);
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            var body = new MemoryStream();
            var header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFully(stream, header, 8))
                {
                    return null;
                }
                type = header[0];
                int length = (header[2] << 8) | header[3];
                var part = new byte[length - 8];
                if (!ReadFully(stream, part, part.Length))
                {
                    return null;
                }
                body.Write(part, 0, part.Length);
                if ((header[1] & 0x01) != 0)
                {
                    return body.ToArray();
                }
            }
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }

        static void Send(Stream stream, byte[] payload)
        {
            int offset = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + n == payload.Length;
                int length = n + 8;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, id++, 0 }, 0, 8);
                stream.Write(payload, offset, n);
                offset += n;
            }
            while (offset < payload.Length);
            stream.Flush();
        }

        class TokenWriter
        {
            readonly MemoryStream buffer = new MemoryStream();
            readonly BinaryWriter w;

            public TokenWriter()
            {
                w = new BinaryWriter(buffer, Encoding.Unicode);
            }

            public byte[] ToArray()
            {
                return buffer.ToArray();
            }

            public void Raw(byte[] bytes)
            {
                w.Write(bytes);
            }

            void BVarChar(string s)
            {
                w.Write((byte)s.Length);
                w.Write(Encoding.Unicode.GetBytes(s));
            }

            public void Error(int number, byte severity, string message)
            {
                byte[] text = Encoding.Unicode.GetBytes(message);
                w.Write((byte)0xAA);
                w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + 1 + 4));
                w.Write(number);
                w.Write((byte)1);
                w.Write(severity);
                w.Write((ushort)message.Length);
                w.Write(text);
                w.Write((byte)0);
                w.Write((byte)0);
                w.Write(1);
            }

            public void EnvChange(byte kind, string newValue, string oldValue)
            {
                w.Write((byte)0xE3);
                w.Write((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
                w.Write(kind);
                BVarChar(newValue);
                BVarChar(oldValue);
            }

            public void LoginAck()
            {
                const string name = "Microsoft SQL Server";
                w.Write((byte)0xAD);
                w.Write((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
                w.Write((byte)1);
                w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                BVarChar(name);
                w.Write(new byte[] { 16, 0, 0x10, 0x00 });
            }

            public void Done(ushort status, long rows)
            {
                w.Write((byte)0xFD);
                w.Write(status);
                w.Write((ushort)0xC1);
                w.Write(rows);
            }

            public void Results(ResultSet result)
            {
                int count = result.Names.Length;
                var kinds = new char[count];
                w.Write((byte)0x81);
                w.Write((ushort)count);
                for (int i = 0; i < count; i++)
                {
                    // Column types come from the values, not from the declarations. int, smallint
                    // and bit columns arrive as bigint, and datetime and uniqueidentifier arrive
                    // as nvarchar, so SqlDataReader.GetInt32 or GetDateTime fails on them, where
                    // SQL Server would send the declared type.
                    kinds[i] = KindOf(result, i);
                    w.Write(0);
                    w.Write((ushort)0x0001);
                    if (kinds[i] == 'i')
                    {
                        w.Write(new byte[] { 0x26, 8 });
                    }
                    else if (kinds[i] == 'f')
                    {
                        w.Write(new byte[] { 0x6D, 8 });
                    }
                    else if (kinds[i] == 'b')
                    {
                        w.Write((byte)0xA5);
                        w.Write((ushort)8000);
                    }
                    else
                    {
                        w.Write((byte)0xE7);
                        w.Write((ushort)8000);
                        w.Write(Collation);
                    }
                    BVarChar(result.Names[i]);
                }
                foreach (object[] row in result.Rows)
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < count; i++)
                    {
                        Value(kinds[i], row[i]);
                    }
                }
            }

            void Value(char kind, object value)
            {
                if (value == null || value is DBNull)
                {
                    if (kind == 'i' || kind == 'f')
                    {
                        w.Write((byte)0);
                    }
                    else
                    {
                        w.Write((ushort)0xFFFF);
                    }
                }
                else if (kind == 'i')
                {
                    w.Write((byte)8);
                    w.Write(Convert.ToInt64(value));
                }
                else if (kind == 'f')
                {
                    w.Write((byte)8);
                    w.Write(Convert.ToDouble(value));
                }
                else
                {
                    byte[] bytes = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                    // Text longer than 8000 bytes (4000 characters) is cut short here, where SQL
                    // Server would return it whole.
                    int length = Math.Min(bytes.Length, 8000);
                    w.Write((ushort)length);
                    w.Write(bytes, 0, length);
                }
            }

            // i: every value an integer, f: numbers, b: binary, s: text (also for mixed values)
            static char KindOf(ResultSet result, int column)
            {
                char kind = ' ';
                foreach (object[] row in result.Rows)
                {
                    object v = row[column];
                    char k = v is long ? 'i' : v is double ? 'f' : v is byte[] ? 'b' : v is string ? 's' : ' ';
                    if (k == ' ' || k == kind)
                    {
                        continue;
                    }
                    if (kind == ' ' || (kind == 'i' && k == 'f'))
                    {
                        kind = k;
                    }
                    else if (!(kind == 'f' && k == 'i'))
                    {
                        return 's';
                    }
                }
                return kind == ' ' ? 's' : kind;
            }
        }
    }
}
