/*
 * Plain payload holding the ids of one KKM and one work session, with no base class.
 */
namespace com.aldalin.brasalor.Domain.Entities.Events.Contexts
{
    public class ZReportMailingEventContext 
    {
        public long KKMId { get; set; }
        
        public long WorkSessionId { get; set; }
    }
}
