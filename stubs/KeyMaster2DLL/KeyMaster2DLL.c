/* Stand-in for the licence library KeyMaster2DLL.dll (a native library that checks the licence key).
   No licence server or key is available here: initKeymasterDLL always refuses and ends the process. */
#include <stdio.h>
#include <stdlib.h>

void initKeymasterDLL(int companyID, int systemID, const char *keyFileName, const char *registryPath)
{
    fprintf(stderr, "No licence available: the key file %s is not valid for LogBook (company %d, system %d, %s).\n",
            keyFileName, companyID, systemID, registryPath);
    exit(3);
}
