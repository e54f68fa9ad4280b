/*
 * Request body for UserRightWeekPlanCfg: EnviarRotas fills one per route with seven WeekPlanCfg
 * entries, Monday to Sunday, each holding one time segment whose begin and end are HH:mm:ss
 * strings.
 */
using System;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public class UpdateUserRightWeekPlanCfg
    {
        public UserRightWeekPlanCfg UserRightWeekPlanCfg { get; set; }
    }
    public class UserRightWeekPlanCfg
    {
        public Boolean enable { get; set; }
        public WeekPlanCfg[] WeekPlanCfg { get; set; }
    }
    public class WeekPlanCfg
    {
        public string week { get; set; }
        public int id { get; set; }
        public Boolean enable { get; set; }
        public TimeSegment TimeSegment { get; set; }
    }
    public class TimeSegment
    {
        public string beginTime { get; set; }
        public string endTime { get; set; }
    }    
}
