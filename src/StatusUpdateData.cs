/*
 * Holds one status entry for a company: its name, current and final net, a status type and a fee
 * amount.
 */
namespace PlayBlockSelect
{
    public class StatusUpdateData
    {
 
        public string companyName = "X";
        public long currentNet;
        public long finalNet;
        public StatusType myStatus;
        public long feeAmount;
        
        public enum StatusType
        {
            StartUp,
            Fee,
            LawSuit
        }
    }
}
