using UnityEngine;

namespace TapjoyUnity
{
    /// <summary>
    /// The concrete implementation of <see cref="TapjoyRuntimeCallbacks"/>, which is the script to receive
    /// all runtime callbacks from the Tapjoy Unity plugin. This class is purely used in sample code as a
    /// demonstration to show anyone new to the Tapjoy Unity plugin how to receive these callbacks.
    /// </summary>
    ///
    /// <remarks>
    /// Modify this script and use it in your code as needed.
    /// </remarks>
    public class TapjoyCallbacksSample : TapjoyRuntimeCallbacks
    {
        /// <summary>
        /// Sample only: override this to return your own publisher user ID. This version supplies
        /// none, so change it before relying on that ID.
        /// </summary>
        public override string GetFyberUserId()
        {
            // return a value that represents your publisher user ID
            // https://support.tapjoy.com/hc/en-us/articles/115000114543-Unity#fyber-4
            return string.Empty;
        }
    }
}
