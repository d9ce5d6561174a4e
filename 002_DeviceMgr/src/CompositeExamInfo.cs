/*
 * Pairs one ExamInfo with its ExamData records; the list starts empty, though the setter can
 * replace it with any list.
 */
using System.Collections.Generic;
using RENREVIO.Common.Dpw.PdaPlus.DB4Recs;

namespace DeviceMgr
{
    public class CompositeExamInfo
    {
        private List<ExamData> _lExamDatas = new List<ExamData>();

        public ExamInfo ExamInfo { get; set; }
        public List<ExamData> ExamDatas
        {
            get { return _lExamDatas; }
            set { _lExamDatas = value; }
        }
    }
}
