// log4net reads its configuration (the log4net section of brasaZo.exe.config) when the first logger is asked for.
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
