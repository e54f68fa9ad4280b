/*
 * Request body for UserRightPlanTemplate: EnviarRotas sends one per route, named ROTA plus the
 * route number, with weekPlanNo pointing at that route's week plan.
 */
using System;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    public class UpdateUserRightPlanTemplate
    {
        public UserRightPlanTemplate UserRightPlanTemplate { get; set; }
    }
    public class UserRightPlanTemplate
    {
        public Boolean enable { get; set; }
        public string templateName { get; set; }
        public int weekPlanNo { get; set; }
        public string holidayGroupNo { get; set; }
    }
}
