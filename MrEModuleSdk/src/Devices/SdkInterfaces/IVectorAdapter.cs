/*
 * WriteVector and ReadVector take no arguments, so they act on the address, index, size and byte
 * data set through the other members. ReadErrorFlag returns an int flag.
 */
namespace MrEModuleSdk.Devices.SdkInterfaces;

public interface IVectorAdapter
{
    byte[] ReadVectorData();
    void WriteVectorData(byte[] vectorData);
    int ReadVectorAddress();
    void WriteVectorAddress(int vectorAddress);
    uint ReadVectorIndex();
    void WriteVectorIndex(uint vectorIndex);
    uint ReadDataSize();
    void WriteDataSize(uint dataSize);
    void WriteVector();
    void ReadVector();
    int ReadErrorFlag();
}
