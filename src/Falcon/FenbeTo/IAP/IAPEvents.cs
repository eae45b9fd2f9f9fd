/*
 * Defines the argument object and string event-type names for in-app purchase notifications.
 * IAPEventArgs pairs a type string with an untyped data payload and a transaction id. IAPEvents
 * supplies constants for purchase, subscription, product-info and restore outcomes.
 */
using System;

namespace Falcon.FenbeTo.IAP
{
    public class IAPEventArgs : EventArgs
    {
        /// <summary>
        /// Event name as plain text; nothing here restricts it to the IAPEvents constants.
        /// </summary>
        public string type;
        public object data;

        public string transactionId;
    }
    public class IAPEvents
    {
        public const string PURCHASE_INTERRUPTED = "purchaseInterrupted";
        public const string PURCHASE_SUCCESSFULL = "purchaseSuccesfull";
        public const string PURCHASE_ERROR = "purchaseError";
        public const string PURCHASE_ENABLED = "purchaseEnabled";
        public const string PURCHASE_DISABLED = "purchaseDisabled";
        public const string SUBSCRIPTION_ENABLED = "subsEnabled";
        public const string SUBSCRIPTION_DISABLED = "subsDisabled";
        public const string PRODUCT_INFO_RECEIVED = "productInfoReceived";
        public const string PRODUCT_INFO_ERROR = "productInfoError";
        public const string RESTORE_INFO_RECEIVED = "restoreInfoReceived";
        public const string RESTORE_COMPLETED_TRANSACTIONS = "restoreCompletedTransactions";
        public const string RESTORE_FAILED = "restoreFailed";
    }
}
