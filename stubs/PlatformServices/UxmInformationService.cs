// Stand-in for the instrument platform's information services (IUxmInformation and
// IPlatformUnitInfo), which read the instrument's hardware and cannot be had: the unit and board
// information it was given, and the application information that clients add.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Linq;
using Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl;

namespace PlatformServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UxmInformationService : IUxmInformation
    {
        private readonly Dictionary<string, XElement> applications = new Dictionary<string, XElement>();

        public UxmInfo UnitInfo { get; set; }

        public Dictionary<string, BoardInfo> Boards { get; } = new Dictionary<string, BoardInfo>();

        public string GetPlatformVersion() => typeof(UxmInformationService).Assembly.GetName().Version.ToString();

        public UxmInfo GetUnitInfo() => UnitInfo;

        public BoardInfo GetBoardInformation(string boardName)
        {
            if (!Boards.TryGetValue(boardName, out var board))
                throw new FaultException<ArgumentException>(new ArgumentException($"Board {boardName} not found"));
            return board;
        }

        /// <summary>
        /// Sends the board's information to the caller's callback.
        /// </summary>
        public void RetrieveBoardInformation(string boardName)
        {
            var board = GetBoardInformation(boardName);
            var callback = OperationContext.Current.GetCallbackChannel<IUxmInformationCallback>();
            Task.Run(() => callback.OnBoardInformationAvailable(board));
        }

        public string[] GetBoardList() => Boards.Keys.ToArray();

        /// <summary>
        /// The stand-in runs no platform services.
        /// </summary>
        public string[] GetServiceList() => new string[0];

        public XElement GetServiceInformation(string serviceName) => throw new FaultException<Exception>(new Exception($"Service {serviceName} not found"));

        public void AddApplicationInformation(string applicationId, XElement info)
        {
            lock (applications)
                applications[applicationId] = info;
        }

        public void RemoveApplicationInformation(string applicationId)
        {
            lock (applications)
                applications.Remove(applicationId);
        }

        public XElement GetApplicationInformation(string applicationId)
        {
            lock (applications)
            {
                if (!applications.TryGetValue(applicationId, out var info))
                    throw new FaultException<KeyNotFoundException>(new KeyNotFoundException(applicationId), $"No information for {applicationId}");
                return info;
            }
        }

        public string[] GetApplicationsIdWithInformation()
        {
            lock (applications)
                return applications.Keys.ToArray();
        }

        public Task<string> GetPlatformVersionAsync() => Task.FromResult(GetPlatformVersion());

        public Task<UxmInfo> GetUnitInfoAsync() => Task.FromResult(GetUnitInfo());

        public Task<BoardInfo> GetBoardInformationAsync(string boardName) => Task.FromResult(GetBoardInformation(boardName));

        public Task RetrieveBoardInformationAsync(string boardName) => Sync.Run(() => RetrieveBoardInformation(boardName));

        public Task<string[]> GetBoardListAsync() => Task.FromResult(GetBoardList());

        public Task<string[]> GetServiceListAsync() => Task.FromResult(GetServiceList());

        public Task<XElement> GetServiceInformationAsync(string serviceName) => Task.FromResult(GetServiceInformation(serviceName));

        public Task AddApplicationInformationAsync(string applicationId, XElement info) => Sync.Run(() => AddApplicationInformation(applicationId, info));

        public Task RemoveApplicationInformationAsync(string applicationId) => Sync.Run(() => RemoveApplicationInformation(applicationId));

        public Task<XElement> GetApplicationInformationAsync(string applicationId) => Task.FromResult(GetApplicationInformation(applicationId));

        public Task<string[]> GetApplicationsIdWithInformationAsync() => Task.FromResult(GetApplicationsIdWithInformation());
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class PlatformUnitInfoService : IPlatformUnitInfo
    {
        public XElement UnitInfo { get; set; }

        public Dictionary<string, XElement> Boards { get; } = new Dictionary<string, XElement>();

        public string GetPlatformVersion() => typeof(PlatformUnitInfoService).Assembly.GetName().Version.ToString();

        public XElement GetUnitInfo() => UnitInfo;

        public XElement GetBoardInformation(string boardName) => Boards[boardName];

        public string[] GetBoardList() => Boards.Keys.ToArray();

        /// <summary>
        /// The stand-in runs no platform services.
        /// </summary>
        public string[] GetServiceList() => new string[0];

        public XElement GetServiceInformation(string serviceName) => throw new FaultException<Exception>(new Exception($"Service {serviceName} not found"));

        public Task<string> GetPlatformVersionAsync() => Task.FromResult(GetPlatformVersion());

        public Task<XElement> GetUnitInfoAsync() => Task.FromResult(GetUnitInfo());

        public Task<XElement> GetBoardInformationAsync(string boardName) => Task.FromResult(GetBoardInformation(boardName));

        public Task<string[]> GetBoardListAsync() => Task.FromResult(GetBoardList());

        public Task<string[]> GetServiceListAsync() => Task.FromResult(GetServiceList());

        public Task<XElement> GetServiceInformationAsync(string serviceName) => Task.FromResult(GetServiceInformation(serviceName));
    }
}
