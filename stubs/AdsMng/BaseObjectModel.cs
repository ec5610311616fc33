// Stand-in for the ads-management module's reference to another object (related object, label).
namespace GALREVAN.AdsMng.Business.Models
{
    public class BaseObjectModel
    {
        public string ObjectCode { get; set; }

        public string ObjectName { get; set; }
    }
}
