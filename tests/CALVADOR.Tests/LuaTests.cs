/*
 * Runs Lua chunks in a fresh LuaState with the bound types: a DataPool made in Lua is written,
 * read and handed back to C# with its values, and a wrong argument type becomes a Lua error that
 * pcall catches before the pool changes.
 */
using LuaInterface;
using Xunit;

public class LuaTests
{
    // As LuaManager sets the state up: the binder, then the delegate factories.
    static LuaState NewState()
    {
        LuaState L = new LuaState();
        LuaBinder.Bind(L);
        DelegateFactory.Init();
        return L;
    }

    [Fact]
    public void LuaReadsWritesAndCallsDataPool()
    {
        LuaState L = NewState();
        L.DoString(@"
            function MakePool()
                local pool = DataPool.New()
                pool.platformNickName = '狼人'
                pool:SetBoolVar('sound', true)
                assert(pool.platformNickName == '狼人')
                assert(pool:GetBoolVar('sound') == true)
                return pool
            end");

        DataPool pool = L.GetFunction("MakePool").Invoke<DataPool>();

        Assert.Equal("狼人", pool.platformNickName);
        Assert.True(pool.GetBoolVar("sound"));
        // Each test builds and disposes its own state, so no Lua globals carry from one test to
        // the next.
        L.Dispose();
    }

    [Fact]
    public void WrongArgumentIsALuaErrorThatPcallCatches()
    {
        LuaState L = NewState();
        L.DoString(@"
            function Try()
                local pool = DataPool.New()
                local ok, err = pcall(pool.SetBoolVar, pool, 'sound', 1)
                return not ok and string.find(err, 'boolean expected') ~= nil and pool:GetBoolVar('sound') == false
            end");

        // Try is true only when pcall failed, the message names a boolean and the flag is still
        // false, so one bool carries all three checks.
        Assert.True(L.GetFunction("Try").Invoke<bool>());
        L.Dispose();
    }
}
