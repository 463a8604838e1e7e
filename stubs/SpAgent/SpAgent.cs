// Stand-in for the licence client and its licence server (Sp.Agent, Sp.Agent.Execution,
// Slps.Engine.Execution.Internal), which can't be had here. It always refuses: no feature is ever
// licensed, so every feature check throws NotLicensedException. Only the members the add-in calls.
using System;
using System.Collections.Generic;
using Sp.Agent.Execution;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();

        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();
    }

    public class AgentConfiguration
    {
        /// <summary>
        /// The stand-in has no licence stores to set up.
        /// </summary>
        public void VerifyStoresInitialized()
        {
        }
    }

    public class DistributedLicensing
    {
        /// <summary>
        /// Asks the licence server for features; the server refuses every request.
        /// </summary>
        public void Acquire(Func<IEnumerable<string>, IEnumerable<string>> selectFeatures)
        {
            throw new NotLicensedException("The licence server refused the request.");
        }
    }
}

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string message) : base(message)
        {
        }
    }
}

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>
        /// Runs a protected feature check; no feature is licensed here, so it always throws.
        /// </summary>
        public static object ExecuteMethod(object instance, string featureId, string scopeId, object[] parameters, object context, object state)
        {
            throw new NotLicensedException("Feature " + featureId + " is not licensed.");
        }
    }
}
