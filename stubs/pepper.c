/*
 * Stand-in for pepper.dll, the card terminal maker's native driver, which drives a device and can't be
 * had here. It is not the driver: it drives no terminal and answers each export from its inputs and a
 * little state, so that PepperAssembly can run. stubs/pepper.targets builds it as libpepper.dll.so.
 */

typedef void (*NativeCallback)(unsigned int eventId, unsigned int optionId, unsigned int instanceId,
	const char *xmlRequest, char *xmlResponse, void *customUserData);

static NativeCallback callback;
static unsigned int callbackEventIds;
static unsigned int callbackOptionIds;
static void *callbackUserData;

int eftRegisterCallback(unsigned int eventIds, unsigned int optionIds, NativeCallback pCallback, void *pCustomUserData)
{
	callback = pCallback;
	callbackEventIds = eventIds;
	callbackOptionIds = optionIds;
	callbackUserData = pCustomUserData;
	return 0;
}
