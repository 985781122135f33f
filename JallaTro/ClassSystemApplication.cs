namespace JallaTro
{
}
