/*
 * Publication status as bit flags, each with a status image. Values can combine, and zero names no
 * status.
 */
using System;
using DevExpress.Persistent.Base;

namespace Fentania.BC
{
    [Flags]
    public enum StatusTypes
    {
        //ЧЕРНОВИК
        [ImageName("Status_Draft")]
        Draft = 1,

        //ОПУБЛИКОВАННЫЙ
        [ImageName("Status_Published")]
        Published = 2,

        //АРХИВ
        [ImageName("Status_Archive")]
        Archive = 4
    }
}
