namespace RenmeLix.Data
{
}
