// The sign-in service is not rebuilt: a stand-in takes the signed-in user, office and date format
// from App.config appSettings.
using System;
using System.Configuration;
using System.Windows;
using Common;
using Common.ServiceAgent.MasterWCFAgent;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using OthersModule;
using OthersModule.Services;

namespace Shell
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            // The base startup runs first, and the session values are set only after it.
            base.OnStartup(e);
            // Convert.ToInt32 turns a missing key (null) into 0 and throws FormatException on text
            // that is not a number.
            SecurityInfoClient.UserId = Convert.ToInt32(ConfigurationManager.AppSettings["UserId"]);
            SecurityInfoClient.OfficeId = Convert.ToInt32(ConfigurationManager.AppSettings["OfficeId"]);
            SecurityInfoClient.DateFormat = ConfigurationManager.AppSettings["DateFormat"];

            // A synchronous service call: startup waits for it, and an unreachable service throws
            // here before any window opens. This must come before ShellWindow, which binds to the
            // list object present when it is built.
            commonStatic.dbmlBusinessProcessList = new MasterWCFagent().BusinessProcessGetAll().objdbmlBusinessProcess;

            IRegionManager regionManager = new RegionManager();
            // The module registers its view names before the shell exists, so the first selection
            // already has a target.
            new OthersModuleInit(regionManager, new EventAggregator(), new DataService()).Initialize();
            new ShellWindow(regionManager).Show();
        }
    }
}
