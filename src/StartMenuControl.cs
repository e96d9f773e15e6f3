namespace PlayBlockSelect
{
    // NOW OBSOLETE
    class StartMenuControl
    {
    }
}
