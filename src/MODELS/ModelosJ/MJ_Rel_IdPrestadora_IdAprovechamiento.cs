using System;

namespace MODELS.ModelosJ
{
    public class MJ_Rel_IdPrestadora_IdAprovechamiento
    {
    }
}
