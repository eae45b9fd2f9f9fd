using System.Collections;
using System.Collections.Generic;

namespace Falcon.FenbeTo.SNS.Model
{
    /**
     * Model class to handle response from SNS functions. 
     **/
    public class ResultsJson
    {
        /// <summary>
        /// HandleResult sets Success or Error to the result string, and the other fields keep their
        /// defaults.
        /// </summary>
        public bool Cancelled;
        public string Error;
        public string Success;

        /**
		 * The raw result of the plugin call.
		 */
        public string RawResult;
        /**
		 * The response from the plugin - parsed into a more usable dictionary.
		 */
        public IDictionary<string, object> ResultDictionary;
    }
}
