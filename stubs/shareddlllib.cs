// Stand-in for com.evritra.sdd.shareddlllib, the product's shared library, which this repository
// does not hold. frmStartSreen names the namespace but calls nothing of it, so it stays empty.
namespace com.evritra.sdd.shareddlllib
{
}
