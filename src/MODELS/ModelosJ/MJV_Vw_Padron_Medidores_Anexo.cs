using System;

namespace MODELS.ModelosJ
{
    public class MJV_Vw_Padron_Medidores_Anexo
    {
    }
}
