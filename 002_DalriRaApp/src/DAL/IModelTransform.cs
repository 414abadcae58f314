/*
 * GetVoFormPo builds one V from a main ID, and GetPoFromVo turns a V into a list of P.
 */
using System.Collections.Generic;

namespace DalriRa.App.DAL
{
    public interface IModelTransform<V, P>
    {
        V GetVoFormPo(string mainId);
        List<P> GetPoFromVo(V vo);
    }
}
