/*
 * Hands out a single DNAEngine per factory, typed as IAnalytics, building it on the first read of
 * GetEngine.
 */
using Falcon.FenbeTo.Analytics.Engines.DNA;
using Falcon.FenbeTo.Analytics.Interfaces;

namespace Falcon.FenbeTo.Analytics.Engines
{
    /// <summary>
    /// Returns the specified engine for this factory
    /// </summary>
    public class AnalyticsEngineFactory
    {
        private DNAEngine dnaEngine;

        public IAnalytics GetEngine
        {
            get
            {
                // Later reads skip construction and return the same engine object.
                if (dnaEngine == null)
                {
                    dnaEngine = new DNAEngine();
                }
                return dnaEngine;
            }
        }
    }
}
