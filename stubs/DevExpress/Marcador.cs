// Stand-in de DevExpress: ensamblado vacío por ahora; las issues de cada parte lo llenan.
namespace DevExpress
{
}
