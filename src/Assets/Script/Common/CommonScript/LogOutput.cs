/*
 * Routes core logger output into an in-memory list of timed log items. LogOutputUI.init creates a
 * LogOutput, links it back to itself and registers it for the console, file and database output
 * types. Each print call forwards text to LogOutputUI.Print only while Core.m_bDebugMode is set.
 * clear unregisters those three output types.
 */
using UnityEngine;
using System.Collections;
using JalvoLia;

public class LogItem
{
    public string LogString = null;
    public ELoggerLevel Level;
    /// <summary>
    /// Seconds the item has left; Print starts it at LogTime.
    /// </summary>
    public float TimeRest = 0.0f;
}

public class LogOutput:ILogOutput
{
    public LogOutputUI m_UI = null;

    /// <summary>
    /// Converts the message to a string and calls the string overload, so the debug check runs
    /// twice on this path.
    /// </summary>
    public override void print(ILogMsg pLogMsg, ELoggerLevel Type)
    {
        if (Core.m_bDebugMode)
        {
            string ovs = pLogMsg.ToString();
            this.print(ovs, Type);
        }
    }
    /// <summary>
    /// m_UI must already be set, which init does before registering.
    /// </summary>
    public override void print(string LogString, ELoggerLevel Type)
    {
        if (Core.m_bDebugMode)
        {
            m_UI.Print(LogString, Type);
        }
    }
}

public class LogOutputUI
{

    public Rect LogRect;
    public Color ErrorColor;
    public Color StandardColor;
    public Color WarningColor;
    public float LineSpace;

    public float LogTime = 20.0f;
    private System.Collections.ArrayList m_Logs = null;
    private LogOutput m_LogOutput = null;
    /// <summary>
    /// Must run before Print, which adds to the list created here.
    /// </summary>
    public void init()
    {
        m_Logs = new System.Collections.ArrayList();
        m_LogOutput = new LogOutput();
        m_LogOutput.m_UI = this;
        JalvoLiaCore.getCore().getLogger().registerLogOutput(ELogOutputType.lotConsole, m_LogOutput);
        JalvoLiaCore.getCore().getLogger().registerLogOutput(ELogOutputType.lotFile, m_LogOutput);
        JalvoLiaCore.getCore().getLogger().registerLogOutput(ELogOutputType.lotDB, m_LogOutput);
    }

    public void clear()
    {
        JalvoLiaCore.getCore().getLogger().unregisterLogOutput(ELogOutputType.lotConsole);
        JalvoLiaCore.getCore().getLogger().unregisterLogOutput(ELogOutputType.lotFile);
        JalvoLiaCore.getCore().getLogger().unregisterLogOutput(ELogOutputType.lotDB);
    }

    public void Print(string LogString, ELoggerLevel Type)
    {
        LogItem item = new LogItem();
        item.LogString = LogString;
        item.Level = Type;
        item.TimeRest = LogTime;
        m_Logs.Add(item);
    }

    void Start()
    {
    }
}
