using System;

namespace MODELS.ModelosJ
{
    public class MJV_VW_Master_Medidores
    {
    }
}
