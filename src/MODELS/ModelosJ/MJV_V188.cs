using System;

namespace MODELS.ModelosJ
{
    public class MJV_V188
    {
    }
}
