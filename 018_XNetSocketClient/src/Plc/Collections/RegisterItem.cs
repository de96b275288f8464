namespace lUjk0VeygSgXeOtSBo
{
    class RegisterItem
    {
    }
}
