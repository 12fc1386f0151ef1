/*
 * Job and sex enums whose Description texts are shown in the form, plus Job and Sex classes that
 * each hold one value in a public field.
 */
using System.ComponentModel;

namespace MHSX2
{
    /// <summary>
    /// 職種
    /// </summary>
    public enum JobType
    {
        /// <summary>
        /// COMON is the shared value used by the placeholder and dummy equipment.
        /// </summary>
        [Description("共用")] COMON,
        [Description("剣士")] KNIGHT,
        [Description("ガンナー")] GUNNER,
    }

    /// <summary>
    /// 性別
    /// </summary>
    public enum SexType
    {
        [Description("共用")] COMON,
        [Description("男性")] MALE,
        [Description("女性")] FEMALE,
    }

    public class Job
    {
        public JobType type;

        public Job(JobType type) {
            this.type = type;
        }
    }

    public class Sex
    {
        public SexType type;

        public Sex(SexType type) {
            this.type = type;
        }
    }
}
