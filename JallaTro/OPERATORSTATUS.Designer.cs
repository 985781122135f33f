#pragma warning disable 1591
namespace JallaTro
{
    public enum OPERATORSTATUS { Offline = 0, Online = 1, Busy = 2, Away = 3 }
}
#pragma warning restore 1591
