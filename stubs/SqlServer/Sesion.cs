// Stand-in for SQL Server (stubs/SqlServer): one TDS connection, served by one MariaDB
// connection opened with the login's own user name and password.
using System.Data;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStub;

public class Sesion
{
    private const byte DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
    private static long transacciones;

    private readonly TcpClient cliente;
    private readonly NetworkStream red;
    private readonly MemoryStream salida = new MemoryStream();
    private MySqlConnection db;
    private int tamanoPaquete = 4096;
    private long transaccion;

    public Sesion(TcpClient cliente)
    {
        this.cliente = cliente;
        red = cliente.GetStream();
    }

    public void Atender()
    {
        try
        {
            while (true)
            {
                byte tipo, estado;
                byte[] datos = LeerMensaje(out tipo, out estado);
                // Only an open transaction is rolled back here. Other session settings stay as
                // they are, whereas SQL Server resets the whole session when this bit is set.
                if ((estado & 0x08) != 0 && transaccion != 0)
                {
                    Ejecutar("ROLLBACK");
                    transaccion = 0;
                }
                switch (tipo)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(datos)) return; break;
                    case 0x01: Lote(datos); break;
                    case 0x03: Rpc(datos); break;
                    case 0x0E: Transaccion(datos); break;
                    // Every request has been answered before the next one is read, so an attention
                    // request is only acknowledged. There is nothing left to cancel as SQL Server
                    // would.
                    case 0x06: Done(0xFD, DONE_ATTN, 0, 0); Enviar(); break;
                }
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
        catch (Exception e) { Console.WriteLine(e); }
        finally
        {
            db?.Dispose();
            cliente.Close();
        }
    }

    // ------------------------------------------------------------ packets

    private byte[] LeerMensaje(out byte tipo, out byte estado)
    {
        MemoryStream mensaje = new MemoryStream();
        byte[] cabecera = new byte[8];
        tipo = 0;
        estado = 0;
        bool primero = true;
        do
        {
            red.ReadExactly(cabecera, 0, 8);
            if (primero) estado = cabecera[1];
            primero = false;
            tipo = cabecera[0];
            int largo = (cabecera[2] << 8) | cabecera[3];
            byte[] cuerpo = new byte[largo - 8];
            red.ReadExactly(cuerpo, 0, cuerpo.Length);
            mensaje.Write(cuerpo);
        } while ((cabecera[1] & 0x01) == 0);
        return mensaje.ToArray();
    }

    private void Enviar()
    {
        byte[] todo = salida.ToArray();
        salida.SetLength(0);
        int maximo = tamanoPaquete - 8, pos = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(maximo, todo.Length - pos);
            bool ultimo = pos + n >= todo.Length;
            byte[] paquete = new byte[n + 8];
            paquete[0] = 0x04;
            paquete[1] = (byte)(ultimo ? 0x01 : 0x00);
            paquete[2] = (byte)((n + 8) >> 8);
            paquete[3] = (byte)(n + 8);
            paquete[6] = id++;
            Array.Copy(todo, pos, paquete, 8, n);
            red.Write(paquete);
            pos += n;
        } while (pos < todo.Length);
    }

    // ------------------------------------------------------------ login

    private void PreLogin()
    {
        // VERSION 11.0.2100, ENCRYPTION not supported, INSTOPT ok, THREADID empty, MARS off.
        byte[][] opciones = { new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = opciones.Length * 5 + 1;
        for (int i = 0; i < opciones.Length; i++)
        {
            salida.WriteByte((byte)i);
            U16BE(offset);
            U16BE(opciones[i].Length);
            offset += opciones[i].Length;
        }
        salida.WriteByte(0xFF);
        foreach (byte[] o in opciones) salida.Write(o);
        Enviar();
    }

    private static string Texto(byte[] d, int posCampo)
    {
        int ib = BitConverter.ToUInt16(d, posCampo), cch = BitConverter.ToUInt16(d, posCampo + 2);
        return Encoding.Unicode.GetString(d, ib, cch * 2);
    }

    private static string Clave(byte[] d, int posCampo)
    {
        int ib = BitConverter.ToUInt16(d, posCampo), cch = BitConverter.ToUInt16(d, posCampo + 2);
        byte[] b = new byte[cch * 2];
        for (int i = 0; i < b.Length; i++)
        {
            int x = d[ib + i] ^ 0xA5;
            b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4));
        }
        return Encoding.Unicode.GetString(b);
    }

    private bool Login(byte[] d)
    {
        uint version = BitConverter.ToUInt32(d, 4);
        tamanoPaquete = (int)BitConverter.ToUInt32(d, 8);
        if (tamanoPaquete < 512 || tamanoPaquete > 32767) tamanoPaquete = 4096;
        string usuario = Texto(d, 40);
        string clave = Clave(d, 44);
        string nueva = (d[27] & 0x01) != 0 && d.Length > 90 ? Clave(d, 86) : null;
        // The login is checked by MariaDB with the client's own name and password. The database is
        // always flota, and the database the client asks for is ignored.
        MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder
        {
            Server = "127.0.0.1",
            Port = (uint)Program.MariaDbPort,
            UserID = usuario,
            Password = clave,
            Database = "flota",
            AllowUserVariables = true,
            Pooling = false,
            SslMode = MySqlSslMode.None,
            ConvertZeroDateTime = true,
            CharacterSet = "utf8mb4"
        };
        try
        {
            db = new MySqlConnection(csb.ConnectionString);
            db.Open();
            if (nueva != null)
                Ejecutar("SET PASSWORD = PASSWORD(@clave)", new MySqlParameter("@clave", nueva));
            Ejecutar("SET sql_mode = CONCAT(@@sql_mode, ',MSSQL')");
            // An expired password still connects, in MariaDB's sandbox, where a query fails.
            Ejecutar("SELECT 1");
        }
        catch (MySqlException e)
        {
            int numero = Numero(e);
            // Only these two failures get SQL Server's wording. Any other error passes on
            // MariaDB's own message.
            string mensaje = numero == 18488 ? "Login failed for user '" + usuario + "'. Reason: The password of the account has expired."
                : numero == 18456 ? "Login failed for user '" + usuario + "'." : e.Message;
            Error(numero, 14, mensaje);
            Done(0xFD, DONE_ERROR, 0, 0);
            Enviar();
            return false;
        }
        EnvChange(1, "Flota", "master");
        salida.WriteByte(0xE3);
        U16(3 + Valores.Collation.Length);
        salida.WriteByte(7);
        salida.WriteByte((byte)Valores.Collation.Length);
        salida.Write(Valores.Collation);
        salida.WriteByte(0);
        EnvChange(2, "us_english", "");
        EnvChange(4, tamanoPaquete.ToString(), "4096");
        byte[] programa = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        salida.WriteByte(0xAD);
        U16(1 + 4 + 1 + programa.Length + 4);
        salida.WriteByte(1);
        // The LOGINACK repeats the TDS version the client asked for instead of choosing one of its
        // own.
        salida.Write(new[] { (byte)(version >> 24), (byte)(version >> 16), (byte)(version >> 8), (byte)version });
        salida.WriteByte((byte)(programa.Length / 2));
        salida.Write(programa);
        salida.Write(new byte[] { 11, 0, 0x08, 0x34 });
        Done(0xFD, 0, 0, 0);
        Enviar();
        return true;
    }

    // ------------------------------------------------------------ requests

    private static int SinCabeceras(byte[] d)
    {
        return (int)BitConverter.ToUInt32(d, 0);
    }

    private void Lote(byte[] d)
    {
        int pos = SinCabeceras(d);
        string sql = Encoding.Unicode.GetString(d, pos, d.Length - pos);
        Responder(Traductor.Traducir(sql), new List<MySqlParameter>(), false);
        Enviar();
    }

    private void Rpc(byte[] d)
    {
        int pos = SinCabeceras(d);
        int largo = BitConverter.ToUInt16(d, pos);
        pos += 2;
        string proc;
        if (largo == 0xFFFF)
        {
            int id = BitConverter.ToUInt16(d, pos);
            pos += 2;
            // Among numbered procedures only sp_executesql is known. Any other number becomes the
            // name sp_ followed by that number.
            proc = id == 10 ? "sp_executesql" : "sp_" + id;
        }
        else
        {
            proc = Encoding.Unicode.GetString(d, pos, largo * 2);
            pos += largo * 2;
        }
        pos += 2;
        List<KeyValuePair<string, object>> parametros = new List<KeyValuePair<string, object>>();
        while (pos < d.Length && d[pos] != 0x80 && d[pos] != 0xFF)
        {
            int n = d[pos++];
            string nombre = Encoding.Unicode.GetString(d, pos, n * 2);
            pos += n * 2 + 1;
            parametros.Add(new KeyValuePair<string, object>(nombre, Valores.Leer(d, ref pos)));
        }
        string sql;
        List<MySqlParameter> lista = new List<MySqlParameter>();
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            sql = Traductor.Traducir((string)parametros[0].Value);
            // The values start at the third parameter, because the second, the declaration list,
            // is skipped. MariaDB matches the values to the statement by name.
            for (int i = 2; i < parametros.Count; i++)
                lista.Add(new MySqlParameter(parametros[i].Key, parametros[i].Value ?? DBNull.Value));
        }
        else
        {
            proc = Traductor.Traducir(proc).Trim();
            List<string> nombres = Consultar("select PARAMETER_NAME from information_schema.PARAMETERS where SPECIFIC_SCHEMA=database() and SPECIFIC_NAME=@p and PARAMETER_MODE is not null order by ORDINAL_POSITION",
                new MySqlParameter("@p", proc));
            List<string> argumentos = new List<string>();
            for (int i = 0; i < Math.Max(nombres.Count, parametros.Count); i++)
            {
                object valor = null;
                if (i < nombres.Count)
                {
                    int j = parametros.FindIndex(p => p.Key.TrimStart('@').Equals(nombres[i], StringComparison.OrdinalIgnoreCase));
                    if (j < 0 && i < parametros.Count && parametros[i].Key == "") j = i;
                    if (j >= 0) valor = parametros[j].Value;
                }
                else valor = parametros[i].Value;
                lista.Add(new MySqlParameter("@a" + i, valor ?? DBNull.Value));
                argumentos.Add("@a" + i);
            }
            // Output parameters are never sent back, and the return status written afterwards is
            // always 0.
            sql = "call " + proc + "(" + string.Join(",", argumentos) + ")";
        }
        Responder(sql, lista, true);
        Enviar();
    }

    private void Transaccion(byte[] d)
    {
        int tipo = BitConverter.ToUInt16(d, SinCabeceras(d));
        byte[] descriptor = BitConverter.GetBytes(transaccion);
        try
        {
            // Only begin, commit and rollback do anything. Any other transaction request is
            // answered with a plain DONE and has no effect.
            if (tipo == 5)
            {
                Ejecutar("START TRANSACTION");
                // The descriptor comes from a counter shared by every session, so it is unique
                // within this process only.
                transaccion = Interlocked.Increment(ref transacciones);
                EnvChangeBinario(8, BitConverter.GetBytes(transaccion), new byte[0]);
            }
            else if (tipo == 7 || tipo == 8)
            {
                Ejecutar(tipo == 7 ? "COMMIT" : "ROLLBACK");
                transaccion = 0;
                EnvChangeBinario(tipo == 7 ? (byte)9 : (byte)10, new byte[0], descriptor);
            }
            Done(0xFD, 0, 0, 0);
        }
        catch (MySqlException e)
        {
            Error(Numero(e), 16, e.Message);
            Done(0xFD, DONE_ERROR, 0, 0);
        }
        Enviar();
    }

    /// <summary>
    /// Runs the MariaDB text and writes each result: column metadata, rows and a DONE token (in a
    /// procedure call DONEINPROC, then the return status and DONEPROC).
    /// </summary>
    private void Responder(string sql, List<MySqlParameter> parametros, bool procedimiento)
    {
        byte done = procedimiento ? (byte)0xFF : (byte)0xFD;
        try
        {
            using MySqlCommand cmd = new MySqlCommand(sql, db);
            cmd.Parameters.AddRange(parametros.ToArray());
            using MySqlDataReader dr = cmd.ExecuteReader();
            bool mas;
            do
            {
                long filas = 0;
                if (dr.FieldCount > 0)
                {
                    Valores.Metadatos(salida, dr);
                    while (dr.Read())
                    {
                        Valores.Fila(salida, dr);
                        filas++;
                    }
                }
                else filas = Math.Max(dr.RecordsAffected, 0);
                mas = dr.NextResult();
                Done(done, (byte)(DONE_COUNT | (mas || procedimiento ? DONE_MORE : 0)), dr.FieldCount > 0 ? 0xC1 : 0xC3, filas);
            } while (mas);
            if (procedimiento)
            {
                salida.WriteByte(0x79);
                salida.Write(BitConverter.GetBytes(0));
                Done(0xFE, 0, 0xE0, 0);
            }
        }
        catch (MySqlException e)
        {
            Error(Numero(e), 16, e.Message);
            Done(procedimiento ? (byte)0xFE : (byte)0xFD, DONE_ERROR, 0, 0);
        }
    }

    private void Ejecutar(string sql, params MySqlParameter[] parametros)
    {
        using MySqlCommand cmd = new MySqlCommand(sql, db);
        cmd.Parameters.AddRange(parametros);
        cmd.ExecuteNonQuery();
    }

    private List<string> Consultar(string sql, params MySqlParameter[] parametros)
    {
        List<string> lista = new List<string>();
        using MySqlCommand cmd = new MySqlCommand(sql, db);
        cmd.Parameters.AddRange(parametros);
        using MySqlDataReader dr = cmd.ExecuteReader();
        while (dr.Read()) lista.Add(dr.GetString(0));
        return lista;
    }

    /// <summary>
    /// SQL Server's numbers for the MariaDB errors that the program reads.
    /// </summary>
    public static int Numero(MySqlException e)
    {
        switch (e.Number)
        {
            case 1644: return 50000;
            case 1062: return 2627;
            case 1396: return 15025;
            case 1819: return 15118;
            case 1820:
            case 1862: return 18488;
            case 1045: return 18456;
            default: return e.Number;
        }
    }

    // ------------------------------------------------------------ tokens

    private void U16(int v) { salida.Write(BitConverter.GetBytes((ushort)v)); }
    private void U16BE(int v) { salida.WriteByte((byte)(v >> 8)); salida.WriteByte((byte)v); }

    private void BVarchar(string s)
    {
        salida.WriteByte((byte)s.Length);
        salida.Write(Encoding.Unicode.GetBytes(s));
    }

    private void EnvChange(byte tipo, string nuevo, string viejo)
    {
        salida.WriteByte(0xE3);
        U16(3 + 2 * (nuevo.Length + viejo.Length));
        salida.WriteByte(tipo);
        BVarchar(nuevo);
        BVarchar(viejo);
    }

    private void EnvChangeBinario(byte tipo, byte[] nuevo, byte[] viejo)
    {
        salida.WriteByte(0xE3);
        U16(3 + nuevo.Length + viejo.Length);
        salida.WriteByte(tipo);
        salida.WriteByte((byte)nuevo.Length);
        salida.Write(nuevo);
        salida.WriteByte((byte)viejo.Length);
        salida.Write(viejo);
    }

    private void Done(byte token, byte estado, int comando, long filas)
    {
        salida.WriteByte(token);
        U16(estado);
        U16(comando);
        salida.Write(BitConverter.GetBytes(filas));
    }

    private void Error(int numero, byte clase, string mensaje)
    {
        byte[] texto = Encoding.Unicode.GetBytes(mensaje);
        byte[] servidor = Encoding.Unicode.GetBytes("SQLEXPRESS");
        salida.WriteByte(0xAA);
        // The server name is always SQLEXPRESS, the procedure name is empty and the line number is
        // always 1.
        U16(4 + 1 + 1 + 2 + texto.Length + 1 + servidor.Length + 1 + 4);
        salida.Write(BitConverter.GetBytes(numero));
        salida.WriteByte(1);
        salida.WriteByte(clase);
        U16(mensaje.Length);
        salida.Write(texto);
        salida.WriteByte((byte)(servidor.Length / 2));
        salida.Write(servidor);
        salida.WriteByte(0);
        salida.Write(BitConverter.GetBytes(1));
    }
}
