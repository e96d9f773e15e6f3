/*
 * Plain record of one event's availability, play and status flags and its odds; each instance
 * creates its own CompanyData.
 */
namespace PlayBlockSelect
{
    class EventData
    {
        public int id = 0;
        public bool isAvailable = false;
        public bool hasBeenPlayed = false;
        public bool hasCompany = false;
        public CompanyData company = new CompanyData();
        public int odds = 0;
        public bool hasStatusUpdate = false;
    }
}
