using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SLua;
using sluaAux;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on a clean stand-in scene with a fresh Lua state made by luaSvrManager.
public abstract class LuaTestBase : IDisposable
{
    protected LuaState lua;

    protected LuaTestBase()
    {
        StandIn.Reset();
        for (var init = luaSvrManager.getInstance().init(null); init.MoveNext();) { }
        lua = luaSvrManager.getInstance().luaState;
    }

    protected object Run(string code)
    {
        return lua.doString(code);
    }

    protected static void Frames(int n, float dt = 0.1f)
    {
        for (int i = 0; i < n; i++) StandIn.Frame(dt);
    }

    // runs frames, with a little real time for other threads, until done() or a limit
    protected static void FramesUntil(Func<bool> done, float dt = 0.05f)
    {
        for (int i = 0; i < 400 && !done(); i++)
        {
            StandIn.Frame(dt);
            Thread.Sleep(5);
        }
    }

    protected static int FreePort()
    {
        var tcp = new TcpListener(IPAddress.Loopback, 0);
        tcp.Start();
        int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
        tcp.Stop();
        return port;
    }

    // a local HTTP server on 127.0.0.1 answering each request with what reply gives; url ends in '/'
    protected static HttpListener Serve(Func<HttpListenerRequest, byte[]> reply, out string url)
    {
        url = "http://127.0.0.1:" + FreePort() + "/";
        var server = new HttpListener();
        server.Prefixes.Add(url);
        server.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    var c = server.GetContext();
                    byte[] body = reply(c.Request);
                    c.Response.KeepAlive = false;
                    c.Response.ContentLength64 = body.Length;
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        return server;
    }

    public virtual void Dispose()
    {
        StandIn.Reset();
    }
}
