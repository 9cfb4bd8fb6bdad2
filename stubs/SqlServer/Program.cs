// Stand-in for SQL Server (stubs/SqlServer): a small TDS server on the loopback address that
// answers the SQL Browser for the instance SQLEXPRESS and hands every request to MariaDB.
// Usage: dotnet run --project stubs/SqlServer -- [tds-port] [mariadb-port]
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub;

public static class Program
{
    public static int TdsPort = 14330;
    public static int MariaDbPort = 3306;

    public static void Main(string[] args)
    {
        if (args.Length > 0) TdsPort = int.Parse(args[0]);
        if (args.Length > 1) MariaDbPort = int.Parse(args[1]);
        foreach (IPAddress ip in new[] { IPAddress.Loopback, IPAddress.IPv6Loopback })
        {
            try
            {
                TcpListener listener = new TcpListener(ip, TdsPort);
                listener.Start();
                new Thread(() => Aceptar(listener)) { IsBackground = true }.Start();
                UdpClient browser = new UdpClient(new IPEndPoint(ip, 1434));
                new Thread(() => Browser(browser)) { IsBackground = true }.Start();
            }
            catch (SocketException e) when (!ip.Equals(IPAddress.Loopback))
            {
                Console.WriteLine("Sin IPv6: " + e.Message);
            }
        }
        Console.WriteLine("SQL Server stand-in: TDS on port " + TdsPort + ", SQLEXPRESS on UDP 1434, MariaDB on port " + MariaDbPort);
        Thread.Sleep(Timeout.Infinite);
    }

    private static void Aceptar(TcpListener listener)
    {
        while (true)
        {
            TcpClient cliente = listener.AcceptTcpClient();
            new Thread(() => new Sesion(cliente).Atender()) { IsBackground = true }.Start();
        }
    }

    /// <summary>
    /// SQL Browser (SSRP): a CLNT_UCAST_INST request (0x04 and the instance name) is answered with
    /// SVR_RESP (0x05), the length and the instance's description with its TCP port.
    /// </summary>
    private static void Browser(UdpClient udp)
    {
        while (true)
        {
            IPEndPoint remoto = new IPEndPoint(IPAddress.Any, 0);
            byte[] pedido = udp.Receive(ref remoto);
            if (pedido.Length == 0 || (pedido[0] != 0x04 && pedido[0] != 0x03 && pedido[0] != 0x02)) continue;
            string instancia = Encoding.ASCII.GetString(pedido, 1, pedido.Length - 1).TrimEnd('\0');
            if (pedido[0] == 0x04 && !instancia.Equals("SQLEXPRESS", StringComparison.OrdinalIgnoreCase)) continue;
            byte[] texto = Encoding.ASCII.GetBytes("ServerName;" + Dns.GetHostName() + ";InstanceName;SQLEXPRESS;IsClustered;No;Version;11.0.2100.60;tcp;" + TdsPort + ";;");
            byte[] respuesta = new byte[texto.Length + 3];
            respuesta[0] = 0x05;
            BitConverter.GetBytes((ushort)texto.Length).CopyTo(respuesta, 1);
            texto.CopyTo(respuesta, 3);
            udp.Send(respuesta, respuesta.Length, remoto);
        }
    }
}
