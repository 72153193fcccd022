using System;

namespace MODELS.ModelosJ
{
    public class MJ_VW_VALIDACION_TITULOS
    {
    }
}
