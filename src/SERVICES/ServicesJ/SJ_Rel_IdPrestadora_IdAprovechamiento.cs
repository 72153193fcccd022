using System;
using System.Collections.Generic;
using System.Data;
using MODELS.ModelosJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Rel_IdPrestadora_IdAprovechamiento
    {
        public void agregar(MJ_Rel_IdPrestadora_IdAprovechamiento mj_rel_idprestadora_idaprovechamiento)
        {
            throw new NotImplementedException();
        }
    }
}
