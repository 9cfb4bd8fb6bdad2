// Stand-in for SQL Server (stubs/SqlServer): TDS data types. Reads the parameter values that
// SqlClient sends in an RPC and writes MariaDB's results as SQL Server column types.
using System.Text;
using MySqlConnector;

namespace SqlServerStub;

public static class Valores
{
    private static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    // ------------------------------------------------------------ parameters

    public static object Leer(byte[] d, ref int pos)
    {
        byte tipo = d[pos++];
        switch (tipo)
        {
            case 0x1F: return null;
            case 0x30: return d[pos++];
            case 0x32: return d[pos++] != 0;
            case 0x34: pos += 2; return BitConverter.ToInt16(d, pos - 2);
            case 0x38: pos += 4; return BitConverter.ToInt32(d, pos - 4);
            case 0x7F: pos += 8; return BitConverter.ToInt64(d, pos - 8);
            case 0x3B: pos += 4; return BitConverter.ToSingle(d, pos - 4);
            case 0x3E: pos += 8; return BitConverter.ToDouble(d, pos - 8);
            case 0x3D: pos += 8; return FechaHora(d, pos - 8);
        }
        if (tipo == 0x26 || tipo == 0x68 || tipo == 0x6D || tipo == 0x6E || tipo == 0x6F || tipo == 0x24)
        {
            pos++;
            int n = d[pos++];
            pos += n;
            if (n == 0) return null;
            int p = pos - n;
            switch (tipo)
            {
                case 0x26: return n == 1 ? d[p] : n == 2 ? BitConverter.ToInt16(d, p) : n == 4 ? BitConverter.ToInt32(d, p) : (object)BitConverter.ToInt64(d, p);
                case 0x68: return d[p] != 0;
                case 0x6D: return n == 4 ? BitConverter.ToSingle(d, p) : (object)BitConverter.ToDouble(d, p);
                case 0x6E: return (n == 4 ? BitConverter.ToInt32(d, p) : ((long)BitConverter.ToInt32(d, p) << 32) | BitConverter.ToUInt32(d, p + 4)) / 10000m;
                case 0x24: return new Guid(new ReadOnlySpan<byte>(d, p, 16));
                default:
                    return n == 8 ? FechaHora(d, p) : Base1900.AddDays(BitConverter.ToUInt16(d, p)).AddMinutes(BitConverter.ToUInt16(d, p + 2));
            }
        }
        if (tipo == 0x6A || tipo == 0x6C)
        {
            pos += 2;
            byte escala = d[pos++];
            int n = d[pos++];
            pos += n;
            if (n == 0) return null;
            byte[] m = new byte[16];
            Array.Copy(d, pos - n + 1, m, 0, n - 1);
            return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), d[pos - n] == 0, escala);
        }
        if (tipo == 0x28 || tipo == 0x29 || tipo == 0x2A || tipo == 0x2B)
        {
            int escala = tipo == 0x28 ? 0 : d[pos++];
            int n = d[pos++];
            pos += n;
            if (n == 0) return null;
            int p = pos - n;
            int largoHora = tipo == 0x28 ? 0 : escala <= 2 ? 3 : escala <= 4 ? 4 : 5;
            long hora = 0;
            for (int i = largoHora - 1; i >= 0; i--) hora = (hora << 8) | d[p + i];
            TimeSpan tiempo = TimeSpan.FromTicks(hora * (long)Math.Pow(10, 7 - escala));
            if (tipo == 0x29) return tiempo;
            int dias = d[p + largoHora] | (d[p + largoHora + 1] << 8) | (d[p + largoHora + 2] << 16);
            return DateTime.MinValue.AddDays(dias).Add(tiempo);
        }
        if (tipo == 0xA7 || tipo == 0xAF || tipo == 0xE7 || tipo == 0xEF || tipo == 0xA5 || tipo == 0xAD)
        {
            int maximo = BitConverter.ToUInt16(d, pos);
            pos += 2;
            bool texto = tipo != 0xA5 && tipo != 0xAD;
            if (texto) pos += 5;
            byte[] bytes;
            if (maximo == 0xFFFF)
            {
                ulong total = BitConverter.ToUInt64(d, pos);
                pos += 8;
                if (total == ulong.MaxValue) return null;
                MemoryStream ms = new MemoryStream();
                int trozo;
                while ((trozo = (int)BitConverter.ToUInt32(d, pos)) != 0)
                {
                    ms.Write(d, pos + 4, trozo);
                    pos += 4 + trozo;
                }
                pos += 4;
                bytes = ms.ToArray();
            }
            else
            {
                int n = BitConverter.ToUInt16(d, pos);
                pos += 2;
                if (n == 0xFFFF) return null;
                bytes = new byte[n];
                Array.Copy(d, pos, bytes, 0, n);
                pos += n;
            }
            if (!texto) return bytes;
            return tipo == 0xE7 || tipo == 0xEF ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
        }
        throw new NotSupportedException("TDS type 0x" + tipo.ToString("X2"));
    }

    private static DateTime FechaHora(byte[] d, int p)
    {
        return Base1900.AddDays(BitConverter.ToInt32(d, p)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, p + 4) / 0.3));
    }

    // ------------------------------------------------------------ results

    private enum Tipo { Entero, Largo, Bit, Real, Decimal, Fecha, Texto, Binario }

    private static Tipo TipoDe(Type t)
    {
        if (t == typeof(bool)) return Tipo.Bit;
        if (t == typeof(int) || t == typeof(short) || t == typeof(sbyte) || t == typeof(byte) || t == typeof(ushort)) return Tipo.Entero;
        if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong)) return Tipo.Largo;
        if (t == typeof(double) || t == typeof(float)) return Tipo.Real;
        if (t == typeof(decimal)) return Tipo.Decimal;
        if (t == typeof(DateTime) || t == typeof(DateOnly)) return Tipo.Fecha;
        if (t == typeof(byte[])) return Tipo.Binario;
        return Tipo.Texto;
    }

    private static int Escala(MySqlDataReader dr, int i)
    {
        // The scale sent is never above 12, whatever MariaDB reports for the column.
        return Math.Min(dr.GetColumnSchema()[i].NumericScale ?? 0, 12);
    }

    public static void Metadatos(MemoryStream s, MySqlDataReader dr)
    {
        s.WriteByte(0x81);
        s.Write(BitConverter.GetBytes((ushort)dr.FieldCount));
        for (int i = 0; i < dr.FieldCount; i++)
        {
            // Every column goes out with user type 0 and only the nullable flag set, so no
            // identity, key or updatability information reaches the client.
            s.Write(BitConverter.GetBytes(0));
            s.Write(BitConverter.GetBytes((ushort)0x0001));
            switch (TipoDe(dr.GetFieldType(i)))
            {
                case Tipo.Entero: s.WriteByte(0x26); s.WriteByte(4); break;
                case Tipo.Largo: s.WriteByte(0x26); s.WriteByte(8); break;
                case Tipo.Bit: s.WriteByte(0x68); s.WriteByte(1); break;
                case Tipo.Real: s.WriteByte(0x6D); s.WriteByte(8); break;
                // Decimals are always announced with precision 38, not the column's own precision.
                case Tipo.Decimal: s.WriteByte(0x6A); s.WriteByte(17); s.WriteByte(38); s.WriteByte((byte)Escala(dr, i)); break;
                // Both MariaDB dates and datetimes become 8-byte datetime, so the time is kept
                // only to 1/300 of a second.
                case Tipo.Fecha: s.WriteByte(0x6F); s.WriteByte(8); break;
                case Tipo.Binario: s.WriteByte(0xA5); s.Write(BitConverter.GetBytes((ushort)0xFFFF)); break;
                // All other values, numbers included, go out as nvarchar(max) text with this one
                // collation.
                default: s.WriteByte(0xE7); s.Write(BitConverter.GetBytes((ushort)0xFFFF)); s.Write(Collation); break;
            }
            string nombre = dr.GetName(i);
            s.WriteByte((byte)nombre.Length);
            s.Write(Encoding.Unicode.GetBytes(nombre));
        }
    }

    public static void Fila(MemoryStream s, MySqlDataReader dr)
    {
        s.WriteByte(0xD1);
        for (int i = 0; i < dr.FieldCount; i++)
        {
            Tipo tipo = TipoDe(dr.GetFieldType(i));
            object v = dr.IsDBNull(i) ? null : dr.GetValue(i);
            if (v == null)
            {
                if (tipo == Tipo.Texto || tipo == Tipo.Binario) s.Write(BitConverter.GetBytes(ulong.MaxValue));
                else s.WriteByte(0);
                continue;
            }
            switch (tipo)
            {
                case Tipo.Entero: s.WriteByte(4); s.Write(BitConverter.GetBytes(Convert.ToInt32(v))); break;
                case Tipo.Largo: s.WriteByte(8); s.Write(BitConverter.GetBytes(Convert.ToInt64(v))); break;
                case Tipo.Bit: s.WriteByte(1); s.WriteByte((bool)v ? (byte)1 : (byte)0); break;
                case Tipo.Real: s.WriteByte(8); s.Write(BitConverter.GetBytes(Convert.ToDouble(v))); break;
                case Tipo.Decimal:
                    {
                        decimal m = (decimal)v;
                        int escala = Escala(dr, i);
                        for (int k = 0; k < escala; k++) m *= 10;
                        int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(decimal.Round(m))));
                        s.WriteByte(17);
                        s.WriteByte(m < 0 ? (byte)0 : (byte)1);
                        for (int k = 0; k < 3; k++) s.Write(BitConverter.GetBytes(bits[k]));
                        s.Write(BitConverter.GetBytes(0));
                        break;
                    }
                case Tipo.Fecha:
                    {
                        DateTime f = v is DateOnly dia ? dia.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                        s.WriteByte(8);
                        s.Write(BitConverter.GetBytes((int)(f.Date - Base1900).TotalDays));
                        // 1/300-second units: 10:00:00.005 is 36000005 ms, times 0.3 gives
                        // 10800001.5, which rounds to 10800002, so fractions below 1/300 s are
                        // lost.
                        s.Write(BitConverter.GetBytes((uint)Math.Round(f.TimeOfDay.TotalMilliseconds * 0.3)));
                        break;
                    }
                default:
                    {
                        byte[] b = tipo == Tipo.Binario ? (byte[])v : Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        s.Write(BitConverter.GetBytes((ulong)b.Length));
                        if (b.Length > 0)
                        {
                            s.Write(BitConverter.GetBytes(b.Length));
                            s.Write(b);
                        }
                        s.Write(BitConverter.GetBytes(0));
                        break;
                    }
            }
        }
    }
}
